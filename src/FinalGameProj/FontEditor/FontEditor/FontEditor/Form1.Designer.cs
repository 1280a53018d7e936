namespace Font_Editor
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_New = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_Save_As = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_Import = new System.Windows.Forms.ToolStripMenuItem();
			this.MENU_Set_Directory = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.PN_Editor_Window = new System.Windows.Forms.Panel();
			this.PB_Editor_Window = new System.Windows.Forms.PictureBox();
			this.GB_Value = new System.Windows.Forms.GroupBox();
			this.TB_ASCII = new System.Windows.Forms.TextBox();
			this.LL_ASCII = new System.Windows.Forms.Label();
			this.LL_Char = new System.Windows.Forms.Label();
			this.TB_Char = new System.Windows.Forms.TextBox();
			this.LB_Added = new System.Windows.Forms.ListBox();
			this.GB_Added = new System.Windows.Forms.GroupBox();
			this.BN_Letter_Remove = new System.Windows.Forms.Button();
			this.GB_Letter_Position = new System.Windows.Forms.GroupBox();
			this.NUD_End_Y = new System.Windows.Forms.NumericUpDown();
			this.NUD_End_X = new System.Windows.Forms.NumericUpDown();
			this.NUD_Start_Y = new System.Windows.Forms.NumericUpDown();
			this.NUD_Start_X = new System.Windows.Forms.NumericUpDown();
			this.LL_End_Y = new System.Windows.Forms.Label();
			this.LL_End_X = new System.Windows.Forms.Label();
			this.LL_Start_Y = new System.Windows.Forms.Label();
			this.LL_Start_X = new System.Windows.Forms.Label();
			this.BN_Letter_Add = new System.Windows.Forms.Button();
			this.GB_Anchor = new System.Windows.Forms.GroupBox();
			this.BN_Anchor_Remove = new System.Windows.Forms.Button();
			this.BN_Anchor_Add = new System.Windows.Forms.Button();
			this.NUD_Anchor_Y = new System.Windows.Forms.NumericUpDown();
			this.NUD_Anchor_X = new System.Windows.Forms.NumericUpDown();
			this.LL_Anchor_Y = new System.Windows.Forms.Label();
			this.LL_Anchor_X = new System.Windows.Forms.Label();
			this.BN_Letter_Accept = new System.Windows.Forms.Button();
			this.menuStrip1.SuspendLayout();
			this.PN_Editor_Window.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PB_Editor_Window)).BeginInit();
			this.GB_Value.SuspendLayout();
			this.GB_Added.SuspendLayout();
			this.GB_Letter_Position.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_End_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_End_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Start_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Start_X)).BeginInit();
			this.GB_Anchor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Anchor_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Anchor_X)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_New,
            this.MENU_Open,
            this.MENU_Save,
            this.MENU_Save_As,
            this.MENU_Exit});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// MENU_New
			// 
			this.MENU_New.Name = "MENU_New";
			this.MENU_New.Size = new System.Drawing.Size(124, 22);
			this.MENU_New.Text = "&New";
			this.MENU_New.Click += new System.EventHandler(this.MENU_New_Click);
			// 
			// MENU_Open
			// 
			this.MENU_Open.Name = "MENU_Open";
			this.MENU_Open.Size = new System.Drawing.Size(124, 22);
			this.MENU_Open.Text = "&Open";
			this.MENU_Open.Click += new System.EventHandler(this.MENU_Open_Click);
			// 
			// MENU_Save
			// 
			this.MENU_Save.Name = "MENU_Save";
			this.MENU_Save.Size = new System.Drawing.Size(124, 22);
			this.MENU_Save.Text = "&Save";
			this.MENU_Save.Click += new System.EventHandler(this.MENU_Save_Click);
			// 
			// MENU_Save_As
			// 
			this.MENU_Save_As.Name = "MENU_Save_As";
			this.MENU_Save_As.Size = new System.Drawing.Size(124, 22);
			this.MENU_Save_As.Text = "&Save As";
			this.MENU_Save_As.Click += new System.EventHandler(this.MENU_Save_As_Click);
			// 
			// MENU_Exit
			// 
			this.MENU_Exit.Name = "MENU_Exit";
			this.MENU_Exit.Size = new System.Drawing.Size(124, 22);
			this.MENU_Exit.Text = "&Exit";
			this.MENU_Exit.Click += new System.EventHandler(this.MENU_Exit_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_Set_Directory,
            this.MENU_Import});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.optionsToolStripMenuItem.Text = "&Options";
			// 
			// MENU_Import
			// 
			this.MENU_Import.Name = "MENU_Import";
			this.MENU_Import.Size = new System.Drawing.Size(185, 22);
			this.MENU_Import.Text = "Import Bitmap Image";
			this.MENU_Import.Click += new System.EventHandler(this.MENU_Import_Click);
			// 
			// MENU_Set_Directory
			// 
			this.MENU_Set_Directory.Name = "MENU_Set_Directory";
			this.MENU_Set_Directory.Size = new System.Drawing.Size(185, 22);
			this.MENU_Set_Directory.Text = "Set Directory Path";
			this.MENU_Set_Directory.Click += new System.EventHandler(this.MENU_Set_Directory_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(0, 712);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// PN_Editor_Window
			// 
			this.PN_Editor_Window.AutoScroll = true;
			this.PN_Editor_Window.BackColor = System.Drawing.Color.Black;
			this.PN_Editor_Window.Controls.Add(this.PB_Editor_Window);
			this.PN_Editor_Window.Location = new System.Drawing.Point(268, 27);
			this.PN_Editor_Window.Name = "PN_Editor_Window";
			this.PN_Editor_Window.Size = new System.Drawing.Size(736, 682);
			this.PN_Editor_Window.TabIndex = 2;
			this.PN_Editor_Window.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PN_Editor_Window_Scroll);
			// 
			// PB_Editor_Window
			// 
			this.PB_Editor_Window.Location = new System.Drawing.Point(0, 0);
			this.PB_Editor_Window.Name = "PB_Editor_Window";
			this.PB_Editor_Window.Size = new System.Drawing.Size(724, 671);
			this.PB_Editor_Window.TabIndex = 0;
			this.PB_Editor_Window.TabStop = false;
			this.PB_Editor_Window.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PB_Editor_Window_MouseMove);
			this.PB_Editor_Window.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PB_Editor_Window_MouseClick);
			this.PB_Editor_Window.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PB_Editor_Window_MouseDown);
			this.PB_Editor_Window.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Editor_Window_MouseUp);
			// 
			// GB_Value
			// 
			this.GB_Value.Controls.Add(this.TB_ASCII);
			this.GB_Value.Controls.Add(this.LL_ASCII);
			this.GB_Value.Controls.Add(this.LL_Char);
			this.GB_Value.Controls.Add(this.TB_Char);
			this.GB_Value.Location = new System.Drawing.Point(12, 27);
			this.GB_Value.Name = "GB_Value";
			this.GB_Value.Size = new System.Drawing.Size(115, 84);
			this.GB_Value.TabIndex = 4;
			this.GB_Value.TabStop = false;
			this.GB_Value.Text = "Value";
			// 
			// TB_ASCII
			// 
			this.TB_ASCII.Location = new System.Drawing.Point(43, 51);
			this.TB_ASCII.Name = "TB_ASCII";
			this.TB_ASCII.Size = new System.Drawing.Size(64, 20);
			this.TB_ASCII.TabIndex = 9;
			// 
			// LL_ASCII
			// 
			this.LL_ASCII.AutoSize = true;
			this.LL_ASCII.Location = new System.Drawing.Point(6, 54);
			this.LL_ASCII.Name = "LL_ASCII";
			this.LL_ASCII.Size = new System.Drawing.Size(37, 13);
			this.LL_ASCII.TabIndex = 10;
			this.LL_ASCII.Text = "ASCII:";
			// 
			// LL_Char
			// 
			this.LL_Char.AutoSize = true;
			this.LL_Char.Location = new System.Drawing.Point(6, 25);
			this.LL_Char.Name = "LL_Char";
			this.LL_Char.Size = new System.Drawing.Size(31, 13);
			this.LL_Char.TabIndex = 8;
			this.LL_Char.Text = "char:";
			// 
			// TB_Char
			// 
			this.TB_Char.Location = new System.Drawing.Point(43, 22);
			this.TB_Char.MaxLength = 1;
			this.TB_Char.Name = "TB_Char";
			this.TB_Char.Size = new System.Drawing.Size(64, 20);
			this.TB_Char.TabIndex = 7;
			this.TB_Char.TextChanged += new System.EventHandler(this.TB_Char_TextChanged);
			// 
			// LB_Added
			// 
			this.LB_Added.FormattingEnabled = true;
			this.LB_Added.HorizontalScrollbar = true;
			this.LB_Added.Location = new System.Drawing.Point(6, 19);
			this.LB_Added.Name = "LB_Added";
			this.LB_Added.Size = new System.Drawing.Size(232, 368);
			this.LB_Added.TabIndex = 7;
			this.LB_Added.SelectedIndexChanged += new System.EventHandler(this.LB_Added_SelectedIndexChanged);
			// 
			// GB_Added
			// 
			this.GB_Added.Controls.Add(this.BN_Letter_Remove);
			this.GB_Added.Controls.Add(this.LB_Added);
			this.GB_Added.Location = new System.Drawing.Point(12, 283);
			this.GB_Added.Name = "GB_Added";
			this.GB_Added.Size = new System.Drawing.Size(244, 426);
			this.GB_Added.TabIndex = 8;
			this.GB_Added.TabStop = false;
			this.GB_Added.Text = "Added";
			// 
			// BN_Letter_Remove
			// 
			this.BN_Letter_Remove.Location = new System.Drawing.Point(82, 393);
			this.BN_Letter_Remove.Name = "BN_Letter_Remove";
			this.BN_Letter_Remove.Size = new System.Drawing.Size(75, 23);
			this.BN_Letter_Remove.TabIndex = 8;
			this.BN_Letter_Remove.Text = "Remove";
			this.BN_Letter_Remove.UseVisualStyleBackColor = true;
			this.BN_Letter_Remove.Click += new System.EventHandler(this.BN_Letter_Remove_Click);
			// 
			// GB_Letter_Position
			// 
			this.GB_Letter_Position.Controls.Add(this.NUD_End_Y);
			this.GB_Letter_Position.Controls.Add(this.NUD_End_X);
			this.GB_Letter_Position.Controls.Add(this.NUD_Start_Y);
			this.GB_Letter_Position.Controls.Add(this.NUD_Start_X);
			this.GB_Letter_Position.Controls.Add(this.LL_End_Y);
			this.GB_Letter_Position.Controls.Add(this.LL_End_X);
			this.GB_Letter_Position.Controls.Add(this.LL_Start_Y);
			this.GB_Letter_Position.Controls.Add(this.LL_Start_X);
			this.GB_Letter_Position.Location = new System.Drawing.Point(12, 117);
			this.GB_Letter_Position.Name = "GB_Letter_Position";
			this.GB_Letter_Position.Size = new System.Drawing.Size(244, 77);
			this.GB_Letter_Position.TabIndex = 9;
			this.GB_Letter_Position.TabStop = false;
			this.GB_Letter_Position.Text = "Position";
			// 
			// NUD_End_Y
			// 
			this.NUD_End_Y.Location = new System.Drawing.Point(181, 46);
			this.NUD_End_Y.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NUD_End_Y.Name = "NUD_End_Y";
			this.NUD_End_Y.Size = new System.Drawing.Size(57, 20);
			this.NUD_End_Y.TabIndex = 7;
			this.NUD_End_Y.ValueChanged += new System.EventHandler(this.NUD_End_Y_ValueChanged);
			// 
			// NUD_End_X
			// 
			this.NUD_End_X.Location = new System.Drawing.Point(181, 19);
			this.NUD_End_X.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NUD_End_X.Name = "NUD_End_X";
			this.NUD_End_X.Size = new System.Drawing.Size(57, 20);
			this.NUD_End_X.TabIndex = 6;
			this.NUD_End_X.ValueChanged += new System.EventHandler(this.NUD_End_X_ValueChanged);
			// 
			// NUD_Start_Y
			// 
			this.NUD_Start_Y.Location = new System.Drawing.Point(56, 46);
			this.NUD_Start_Y.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NUD_Start_Y.Name = "NUD_Start_Y";
			this.NUD_Start_Y.Size = new System.Drawing.Size(57, 20);
			this.NUD_Start_Y.TabIndex = 5;
			this.NUD_Start_Y.ValueChanged += new System.EventHandler(this.NUD_Start_Y_ValueChanged);
			// 
			// NUD_Start_X
			// 
			this.NUD_Start_X.Location = new System.Drawing.Point(56, 19);
			this.NUD_Start_X.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NUD_Start_X.Name = "NUD_Start_X";
			this.NUD_Start_X.Size = new System.Drawing.Size(57, 20);
			this.NUD_Start_X.TabIndex = 4;
			this.NUD_Start_X.ValueChanged += new System.EventHandler(this.NUD_Start_X_ValueChanged);
			// 
			// LL_End_Y
			// 
			this.LL_End_Y.AutoSize = true;
			this.LL_End_Y.Location = new System.Drawing.Point(136, 48);
			this.LL_End_Y.Name = "LL_End_Y";
			this.LL_End_Y.Size = new System.Drawing.Size(39, 13);
			this.LL_End_Y.TabIndex = 3;
			this.LL_End_Y.Text = "End Y:";
			// 
			// LL_End_X
			// 
			this.LL_End_X.AutoSize = true;
			this.LL_End_X.Location = new System.Drawing.Point(136, 21);
			this.LL_End_X.Name = "LL_End_X";
			this.LL_End_X.Size = new System.Drawing.Size(39, 13);
			this.LL_End_X.TabIndex = 2;
			this.LL_End_X.Text = "End X:";
			// 
			// LL_Start_Y
			// 
			this.LL_Start_Y.AutoSize = true;
			this.LL_Start_Y.Location = new System.Drawing.Point(9, 48);
			this.LL_Start_Y.Name = "LL_Start_Y";
			this.LL_Start_Y.Size = new System.Drawing.Size(42, 13);
			this.LL_Start_Y.TabIndex = 1;
			this.LL_Start_Y.Text = "Start Y:";
			// 
			// LL_Start_X
			// 
			this.LL_Start_X.AutoSize = true;
			this.LL_Start_X.Location = new System.Drawing.Point(8, 21);
			this.LL_Start_X.Name = "LL_Start_X";
			this.LL_Start_X.Size = new System.Drawing.Size(42, 13);
			this.LL_Start_X.TabIndex = 0;
			this.LL_Start_X.Text = "Start X:";
			// 
			// BN_Letter_Add
			// 
			this.BN_Letter_Add.Location = new System.Drawing.Point(133, 32);
			this.BN_Letter_Add.Name = "BN_Letter_Add";
			this.BN_Letter_Add.Size = new System.Drawing.Size(123, 37);
			this.BN_Letter_Add.TabIndex = 13;
			this.BN_Letter_Add.Text = "Add Letter";
			this.BN_Letter_Add.UseVisualStyleBackColor = true;
			this.BN_Letter_Add.Click += new System.EventHandler(this.BN_Letter_Add_Click);
			// 
			// GB_Anchor
			// 
			this.GB_Anchor.Controls.Add(this.BN_Anchor_Remove);
			this.GB_Anchor.Controls.Add(this.BN_Anchor_Add);
			this.GB_Anchor.Controls.Add(this.NUD_Anchor_Y);
			this.GB_Anchor.Controls.Add(this.NUD_Anchor_X);
			this.GB_Anchor.Controls.Add(this.LL_Anchor_Y);
			this.GB_Anchor.Controls.Add(this.LL_Anchor_X);
			this.GB_Anchor.Location = new System.Drawing.Point(12, 200);
			this.GB_Anchor.Name = "GB_Anchor";
			this.GB_Anchor.Size = new System.Drawing.Size(244, 77);
			this.GB_Anchor.TabIndex = 14;
			this.GB_Anchor.TabStop = false;
			this.GB_Anchor.Text = "Anchor";
			// 
			// BN_Anchor_Remove
			// 
			this.BN_Anchor_Remove.Location = new System.Drawing.Point(139, 43);
			this.BN_Anchor_Remove.Name = "BN_Anchor_Remove";
			this.BN_Anchor_Remove.Size = new System.Drawing.Size(75, 23);
			this.BN_Anchor_Remove.TabIndex = 10;
			this.BN_Anchor_Remove.Text = "Remove";
			this.BN_Anchor_Remove.UseVisualStyleBackColor = true;
			this.BN_Anchor_Remove.Click += new System.EventHandler(this.BN_Anchor_Remove_Click);
			// 
			// BN_Anchor_Add
			// 
			this.BN_Anchor_Add.Location = new System.Drawing.Point(139, 14);
			this.BN_Anchor_Add.Name = "BN_Anchor_Add";
			this.BN_Anchor_Add.Size = new System.Drawing.Size(75, 23);
			this.BN_Anchor_Add.TabIndex = 9;
			this.BN_Anchor_Add.Text = "Add";
			this.BN_Anchor_Add.UseVisualStyleBackColor = true;
			this.BN_Anchor_Add.Click += new System.EventHandler(this.BN_Anchor_Add_Click);
			// 
			// NUD_Anchor_Y
			// 
			this.NUD_Anchor_Y.Location = new System.Drawing.Point(43, 46);
			this.NUD_Anchor_Y.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NUD_Anchor_Y.Name = "NUD_Anchor_Y";
			this.NUD_Anchor_Y.Size = new System.Drawing.Size(57, 20);
			this.NUD_Anchor_Y.TabIndex = 5;
			this.NUD_Anchor_Y.ValueChanged += new System.EventHandler(this.NUD_Anchor_Y_ValueChanged);
			// 
			// NUD_Anchor_X
			// 
			this.NUD_Anchor_X.Location = new System.Drawing.Point(43, 20);
			this.NUD_Anchor_X.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NUD_Anchor_X.Name = "NUD_Anchor_X";
			this.NUD_Anchor_X.Size = new System.Drawing.Size(57, 20);
			this.NUD_Anchor_X.TabIndex = 4;
			this.NUD_Anchor_X.ValueChanged += new System.EventHandler(this.NUD_Anchor_X_ValueChanged);
			// 
			// LL_Anchor_Y
			// 
			this.LL_Anchor_Y.AutoSize = true;
			this.LL_Anchor_Y.Location = new System.Drawing.Point(20, 48);
			this.LL_Anchor_Y.Name = "LL_Anchor_Y";
			this.LL_Anchor_Y.Size = new System.Drawing.Size(17, 13);
			this.LL_Anchor_Y.TabIndex = 1;
			this.LL_Anchor_Y.Text = "Y:";
			// 
			// LL_Anchor_X
			// 
			this.LL_Anchor_X.AutoSize = true;
			this.LL_Anchor_X.Location = new System.Drawing.Point(20, 22);
			this.LL_Anchor_X.Name = "LL_Anchor_X";
			this.LL_Anchor_X.Size = new System.Drawing.Size(17, 13);
			this.LL_Anchor_X.TabIndex = 0;
			this.LL_Anchor_X.Text = "X:";
			// 
			// BN_Letter_Accept
			// 
			this.BN_Letter_Accept.Location = new System.Drawing.Point(133, 74);
			this.BN_Letter_Accept.Name = "BN_Letter_Accept";
			this.BN_Letter_Accept.Size = new System.Drawing.Size(123, 37);
			this.BN_Letter_Accept.TabIndex = 15;
			this.BN_Letter_Accept.Text = "Accept Changes";
			this.BN_Letter_Accept.UseVisualStyleBackColor = true;
			this.BN_Letter_Accept.Click += new System.EventHandler(this.BN_Letter_Accept_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.BN_Letter_Accept);
			this.Controls.Add(this.GB_Anchor);
			this.Controls.Add(this.BN_Letter_Add);
			this.Controls.Add(this.GB_Letter_Position);
			this.Controls.Add(this.GB_Added);
			this.Controls.Add(this.GB_Value);
			this.Controls.Add(this.PN_Editor_Window);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Font Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.PN_Editor_Window.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PB_Editor_Window)).EndInit();
			this.GB_Value.ResumeLayout(false);
			this.GB_Value.PerformLayout();
			this.GB_Added.ResumeLayout(false);
			this.GB_Letter_Position.ResumeLayout(false);
			this.GB_Letter_Position.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_End_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_End_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Start_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Start_X)).EndInit();
			this.GB_Anchor.ResumeLayout(false);
			this.GB_Anchor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Anchor_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Anchor_X)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.Panel PN_Editor_Window;
		private System.Windows.Forms.GroupBox GB_Value;
		private System.Windows.Forms.TextBox TB_Char;
		private System.Windows.Forms.Label LL_Char;
		private System.Windows.Forms.TextBox TB_ASCII;
		private System.Windows.Forms.Label LL_ASCII;
		private System.Windows.Forms.PictureBox PB_Editor_Window;
		private System.Windows.Forms.ListBox LB_Added;
		private System.Windows.Forms.GroupBox GB_Added;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MENU_New;
		private System.Windows.Forms.ToolStripMenuItem MENU_Open;
		private System.Windows.Forms.ToolStripMenuItem MENU_Save;
		private System.Windows.Forms.ToolStripMenuItem MENU_Save_As;
		private System.Windows.Forms.ToolStripMenuItem MENU_Exit;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.GroupBox GB_Letter_Position;
		private System.Windows.Forms.NumericUpDown NUD_End_Y;
		private System.Windows.Forms.NumericUpDown NUD_End_X;
		private System.Windows.Forms.NumericUpDown NUD_Start_Y;
		private System.Windows.Forms.NumericUpDown NUD_Start_X;
		private System.Windows.Forms.Label LL_End_Y;
		private System.Windows.Forms.Label LL_End_X;
		private System.Windows.Forms.Label LL_Start_Y;
		private System.Windows.Forms.Label LL_Start_X;
		private System.Windows.Forms.Button BN_Letter_Remove;
		private System.Windows.Forms.Button BN_Letter_Add;
		private System.Windows.Forms.ToolStripMenuItem MENU_Import;
		private System.Windows.Forms.ToolStripMenuItem MENU_Set_Directory;
		private System.Windows.Forms.GroupBox GB_Anchor;
		private System.Windows.Forms.NumericUpDown NUD_Anchor_Y;
		private System.Windows.Forms.NumericUpDown NUD_Anchor_X;
		private System.Windows.Forms.Label LL_Anchor_Y;
		private System.Windows.Forms.Label LL_Anchor_X;
		private System.Windows.Forms.Button BN_Anchor_Remove;
		private System.Windows.Forms.Button BN_Anchor_Add;
		private System.Windows.Forms.Button BN_Letter_Accept;
	}
}
