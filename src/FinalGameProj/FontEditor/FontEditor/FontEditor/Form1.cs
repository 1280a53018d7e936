/*
 * Edits a bitmap font layout. The user imports an image, drags a rectangle over each glyph, tags
 * it with a character and an optional anchor point, and saves the list of entries to a binary
 * file. The constructor sets up Direct3D on the picture box and loads the anchor marker, then
 * Clear disables editing until an image import or a file open runs ProgramBegin. The mouse
 * handlers and the spinner ValueChanged handlers share pSelectStart, pSelectEnd and pAnchor, which
 * Render draws from, and rSelect, which gates the Add button. cFonts and LB_Added are kept
 * index-aligned: each add, replace and remove changes both at the same index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Font_Editor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Public flag that only ProgramExit clears, once its save check passes; Form1_FormClosing
		/// uses it to decide whether to cancel the close.
		/// </summary>
		public bool bIsRunning = true;
		/// <summary>
		/// Texture IDs of the anchor marker and the imported font image; -1 means nothing loaded,
		/// and Render and ProgramExit test for it.
		/// </summary>
		private int nAnchorID = -1;
		private int ImageID = -1;
		public Form1()
		{
			InitializeComponent( );
			
			// initialize the direct3D object and texture manager object
			SGD.ManagedDirect3D.Instance.InitManagedDirect3D( PB_Editor_Window, false );
			// The texture manager is built from the device and sprite of the Direct3D instance, so
			// it has to be set up after InitManagedDirect3D, which renders into PB_Editor_Window.
			SGD.ManagedTextureManager.Instance.InitManagedTextureManager( SGD.ManagedDirect3D.Instance.Device, SGD.ManagedDirect3D.Instance.Sprite );

			// The marker passes Magenta's ARGB value as the second argument, where imported font
			// images pass 0.
			nAnchorID = SGD.ManagedTextureManager.Instance.LoadTexture( "../../Resources/ML_Anchor.bmp", Color.Magenta.ToArgb( ) );
			
			// Leaves every editing control disabled until an image is imported or a file is
			// opened.
			Clear( );
		}

		/// <summary>
		/// Enables the editing controls, resets the selection spinners and anchor controls, and
		/// starts an empty cFonts. Both OpenAsBinary and MENU_Import_Click must run this before
		/// entries are added, because cFonts is only created here.
		/// </summary>
		private void ProgramBegin( )
		{
			CurrentTool = eTool.SELECT;
			// Set here and nowhere else in this class; CheckSave only prompts once this is true.
			bCanStart = true;
			bHasAnchor = false;

			PB_Editor_Window.Enabled = true;
			TB_Char.Enabled = true;
			TB_Char.Clear( );
			TB_ASCII.Enabled = true;
			TB_ASCII.Clear( );
			NUD_Start_X.Enabled = true;
			NUD_Start_X.Value = 0;
			NUD_Start_Y.Enabled = true;
			NUD_Start_Y.Value = 0;
			NUD_End_X.Enabled = true;
			NUD_End_X.Value = 0;
			NUD_End_Y.Enabled = true;
			NUD_End_Y.Value = 0;
			LB_Added.Enabled = true;
			LB_Added.Items.Clear( );
			BN_Anchor_Add.Enabled = true;
			// The anchor spinners stay disabled until BN_Anchor_Add_Click turns on an anchor for
			// the current letter.
			BN_Anchor_Remove.Enabled = false;
			NUD_Anchor_X.Enabled = false;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = false;
			NUD_Anchor_Y.Value = 0;

			cFonts = new List<CFont>( );
		}

		/// <summary>
		/// Returns false only when the user picks Cancel, so callers abort; No, or Yes followed by
		/// cancelling the file dialog, still returns true with bBeenSaved left false. No prompt
		/// appears before any image is loaded or once the data is marked saved.
		/// </summary>
		private bool CheckSave( )
		{
			if( bCanStart && !bBeenSaved )
			{
				DialogResult dr = MessageBox.Show( "All data will be lost if you do not save.\nWould you like to save now?", "Save?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation );

				if( dr == DialogResult.Cancel )
				{
					return false;
				}

				if( dr == DialogResult.Yes )
				{
					SaveFileDialog SaveFile = new SaveFileDialog( );
					SaveFile.Filter = "Binary File (*bin)|*.bin";

					if( SaveFile.ShowDialog( ) == DialogResult.OK )
					{
						strFileNameSave = SaveFile.FileName;
						SaveToBinary( strFileNameSave );
						bBeenSaved = true;
					}
				}
			}

			return true;
		}
		private void OpenAsBinary( string strFileName )
		{
			ProgramBegin( );

			// Layout read here: an Int32 written ahead of the path, the image file name as a
			// length-prefixed string, an Int32 entry count, then per entry a char, four Int32
			// bounds, a bool, and two more Int32s only when that bool is true.
			FileStream file = File.Open( strFileName, FileMode.Open );
			BinaryReader br = new BinaryReader( file );

			int iSize = br.ReadInt32( );
			
			strFileNamePath = br.ReadString( );
			// The stored name begins with a directory separator, so appending it to
			// strDirectoryPath gives the full image path; this is why Open needs the directory set
			// first.
			ImageID = SGD.ManagedTextureManager.Instance.LoadTexture( strDirectoryPath + strFileNamePath, 0 );
			ImageWidth = SGD.ManagedTextureManager.Instance.GetTextureWidth( ImageID );
			ImageHeight = SGD.ManagedTextureManager.Instance.GetTextureHeight( ImageID );
			// Sizing the picture box to the texture and setting AutoScrollMinSize lets the panel
			// scroll across images larger than its view.
			PB_Editor_Window.Size = new Size( ImageWidth, ImageHeight );
			PN_Editor_Window.AutoScrollMinSize = PB_Editor_Window.Size;

			int iEntryCount = br.ReadInt32( );
			for( int i = 0; i < iEntryCount; i++ )
			{
				cFont = new CFont( );

				cFont.Letter = br.ReadChar( );
				cFont.StartX = br.ReadInt32( );
				cFont.StartY = br.ReadInt32( );
				cFont.EndX = br.ReadInt32( );
				cFont.EndY = br.ReadInt32( );
				cFont.HasAnchor = br.ReadBoolean( );
				// Anchor values exist in the file only for entries flagged as anchored, so the
				// read has to follow the flag or every later field shifts.
				if( cFont.HasAnchor )
				{
					cFont.AnchorX = br.ReadInt32( );
					cFont.AnchorY = br.ReadInt32( );
				}

				cFonts.Add( cFont );

				// The list text is built in the same format as in BN_Letter_Add_Click, so loaded
				// and added entries look alike.
				LB_Added.Items.Add( "Letter: " + cFont.Letter.ToString( ) + "  Start: " + cFont.StartX + "," + cFont.StartY + "  End: " + cFont.EndX + "," + cFont.EndY + "  Anchor: " + cFont.AnchorX + "," + cFont.AnchorY);
			}

			br.Close( );
			file.Close( );
		}
		private void SaveToBinary( string strFileName )
		{
			FileStream file = new FileStream( strFileName, FileMode.Create );
			BinaryWriter bw = new BinaryWriter( file );

			//Write the image path
			bw.Write( strFileNamePath.Length );
			// BinaryWriter writes the string with its own length prefix, so the file carries the
			// length twice; OpenAsBinary reads the extra Int32 before ReadString to stay aligned.
			bw.Write( strFileNamePath );
		
			int iEntryCount = cFonts.Count;
            bw.Write( iEntryCount );

			for( int i = 0; i < iEntryCount; i++ )
			{
				CFont cEntry = cFonts[i];

				bw.Write( cEntry.Letter );
				bw.Write( cEntry.StartX );
				bw.Write( cEntry.StartY );
				bw.Write( cEntry.EndX );
				bw.Write( cEntry.EndY );
				bw.Write( cEntry.HasAnchor );
				// Must mirror the conditional read in OpenAsBinary exactly.
				if( cEntry.HasAnchor )
				{
					bw.Write( cEntry.AnchorX );
					bw.Write( cEntry.AnchorY );
				}
			}

			bw.Close( );
			file.Close( );
		}

		private void MENU_New_Click( object sender, EventArgs e )
		{
			if( !CheckSave( ) )
			{
				return;
			}
			
			Clear( );
		}
		private void MENU_Open_Click( object sender, EventArgs e )
		{
			// Opening needs the directory because the saved file holds only the image's name,
			// which is joined to strDirectoryPath.
			if( strDirectoryPath == null )
			{
				MessageBox.Show( "No Directory Path was found. Make sure to find the current directory" );
				return;
			}

			if( !CheckSave( ) )
			{
				return;
			}

			// Runs before the dialog, so cancelling the dialog leaves the editor cleared and
			// disabled.
			Clear( );
			
			OpenFileDialog OpenFile = new OpenFileDialog( );
			OpenFile.Filter = "Binary File (*.bin)|*.bin";

			if( OpenFile.ShowDialog( ) == DialogResult.OK )
			{
				OpenAsBinary( OpenFile.FileName );
			}
		}
		private void MENU_Save_Click( object sender, EventArgs e )
		{
			if( strDirectoryPath == null )
			{
				MessageBox.Show( "No Directory Path was found. Make sure to find the current directory" );
				return;
			}

			// The return value is ignored here. When the prompt's Yes path has just written the
			// file, the write below repeats it to the same path; when already saved, the data is
			// written silently to strFileNameSave.
			CheckSave( );

			if( strFileNameSave != null )
			{
				SaveToBinary( strFileNameSave );
			}
		}
		private void MENU_Save_As_Click( object sender, EventArgs e )
		{
			if( strDirectoryPath == null )
			{
				MessageBox.Show( "No Directory Path was found. Make sure to find the current directory" );
				return;
			}

			// Before any save this behaves like CheckSave; afterwards it repeats the prompt and,
			// on Yes, asks for a new target that later Saves use.
			if( !bBeenSaved )
			{
				CheckSave( );
			}
			else
			{
				DialogResult dr = MessageBox.Show( "All data will be lost if you do not save.\nWould you like to save now?", "Save?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation );

				if( dr == DialogResult.Yes )
				{
					SaveFileDialog SaveFile = new SaveFileDialog( );
					SaveFile.Filter = "Binary File (*bin)|*.bin";

					if( SaveFile.ShowDialog( ) == DialogResult.OK )
					{
						strFileNameSave = SaveFile.FileName;
						SaveToBinary( strFileNameSave );
						bBeenSaved = true;
					}
				}
			}
		}
		private void MENU_Exit_Click( object sender, EventArgs e )
		{
			// Only runs the save check and releases the textures; closing the window is left to
			// the FormClosing path.
			ProgramExit( );
		}

		private void Form1_FormClosing( object sender, FormClosingEventArgs e )
		{
			ProgramExit( );
			// If the user cancelled the save prompt, bIsRunning is still true and the close is
			// cancelled.
			e.Cancel = bIsRunning;
		}
		private void ProgramExit( )
		{
			if( !CheckSave( ) )
			{
				return;
			}

			bIsRunning = false;
			// The -1 checks keep a repeated ProgramExit call, such as Exit followed by closing the
			// window, from releasing a texture twice.
			if( ImageID != -1 )
			{
				SGD.ManagedTextureManager.Instance.ReleaseTexture( ImageID );
				ImageID = -1;
			}

			if( nAnchorID != -1 )
			{
				SGD.ManagedTextureManager.Instance.ReleaseTexture( nAnchorID );
				nAnchorID = -1;
			}
		}
		private void MENU_Import_Click( object sender, EventArgs e )
		{
			if( strDirectoryPath == null )
			{
				MessageBox.Show( "No Directory Path was found. Make sure to find the current directory" );

				return;
			}

			OpenFileDialog OpenImage = new OpenFileDialog( );
			OpenImage.Filter = "Image Files (*.jpg; *.jpeg; *.bmp; *.png)|*jpg; *jpeg; *bmp; *png";

			if( OpenImage.ShowDialog( ) == DialogResult.OK )
			{
				strFileNamePath = OpenImage.FileName;

				// Substring from the last separator keeps the separator, e.g. a picked file ending
				// in "\glyphs.png" becomes "\glyphs.png", and the texture is loaded from
				// strDirectoryPath joined with it, not from the folder the file was picked in.
				int iIndex = strFileNamePath.LastIndexOf( Path.DirectorySeparatorChar );
				strFileNamePath = strFileNamePath.Substring( iIndex );
				
				ImageID = SGD.ManagedTextureManager.Instance.LoadTexture( strDirectoryPath + strFileNamePath, 0 );
				ImageWidth = SGD.ManagedTextureManager.Instance.GetTextureWidth( ImageID );
				ImageHeight = SGD.ManagedTextureManager.Instance.GetTextureHeight( ImageID );
				PB_Editor_Window.Size = new Size( ImageWidth, ImageHeight );
				PN_Editor_Window.AutoScrollMinSize = PB_Editor_Window.Size;

				// Runs after the texture loads, and it discards any entries already in cFonts.
				ProgramBegin( );
			}
		}
		private void MENU_Set_Directory_Click( object sender, EventArgs e )
		{
			FolderBrowserDialog Folder = new FolderBrowserDialog( );

			if( Folder.ShowDialog( ) == DialogResult.OK )
			{
				strDirectoryPath = Folder.SelectedPath;
			}
		}

		private void PN_Editor_Window_Scroll( object sender, ScrollEventArgs e )
		{
			// Stores the scroll offset negated, e.g. scrolled 40 right gives X = -40, then redraws
			// the frame.
			pScroll = new Point( -PN_Editor_Window.HorizontalScroll.Value, -PN_Editor_Window.VerticalScroll.Value );
			Render( );
		}
		private void PB_Editor_Window_MouseClick( object sender, MouseEventArgs e )
		{
			if( e.Button == MouseButtons.Left )
			{
				// Left click places the anchor only in ANCHOR mode; writing the spinners raises
				// their ValueChanged handlers, which store the same values back into pAnchor.
				if( CurrentTool == eTool.ANCHOR )
				{
					pAnchor.X = e.Location.X;
					pAnchor.Y = e.Location.Y;

					NUD_Anchor_X.Value = pAnchor.X;
					NUD_Anchor_Y.Value = pAnchor.Y;
				}
			}
			else if( e.Button == MouseButtons.Right )
			{
				// Right click toggles between dragging a selection and placing the anchor.
				if( CurrentTool == eTool.ANCHOR )
				{
					CurrentTool = eTool.SELECT;
				}
				else
				{
					CurrentTool = eTool.ANCHOR;
				}
			}
		}
		private void PB_Editor_Window_MouseDown( object sender, MouseEventArgs e )
		{
			if( e.Button == MouseButtons.Left && CurrentTool == eTool.SELECT )
			{
				bIsMouseDown = true;

				pSelectStart.X = e.Location.X;
				pSelectStart.Y = e.Location.Y;
			}
		}
		private void PB_Editor_Window_MouseMove( object sender, MouseEventArgs e )
		{
			if( e.Button == MouseButtons.Left && CurrentTool == eTool.SELECT )
			{
				// USE FOR SINGLE MOUSE BUTTON DETECTION

				if( bIsMouseDown )
				{
					// Clamps the drag end to the image, e.g. with ImageWidth 256 a cursor at x =
					// 300 gives 256 and x = -5 gives 0.
					if( e.Location.X < 0 )
					{
						pSelectEnd.X = 0;
					}
					else if( e.Location.X > ImageWidth )
					{
						pSelectEnd.X = ImageWidth;
					}
					else
					{
						pSelectEnd.X = e.Location.X;
					}

					if( e.Location.Y < 0 )
					{
						pSelectEnd.Y = 0;
					}
					else if( e.Location.Y > ImageHeight )
					{
						pSelectEnd.Y = ImageHeight;
					}
					else
					{
						pSelectEnd.Y = e.Location.Y;
					}

					NUD_Start_X.Value = pSelectStart.X;
					NUD_Start_Y.Value = pSelectStart.Y;
					NUD_End_X.Value = pSelectEnd.X;
					NUD_End_Y.Value = pSelectEnd.Y;
				}

				// rSelect changes only when the drag runs both left and up or both right and down,
				// with absolute sizes; a drag mixing directions leaves the previous rSelect.
				if( pSelectEnd.X < pSelectStart.X && pSelectEnd.Y < pSelectStart.Y )
				{
					rSelect = new Rectangle( pSelectStart, new Size( pSelectStart.X - pSelectEnd.X, pSelectStart.Y - pSelectEnd.Y ) );
				}

				if( pSelectEnd.X > pSelectStart.X && pSelectEnd.Y > pSelectStart.Y )
				{
					rSelect = new Rectangle( pSelectStart, new Size( pSelectEnd.X - pSelectStart.X, pSelectEnd.Y - pSelectStart.Y ) );
				}
			}
		}
		private void PB_Editor_Window_MouseUp( object sender, MouseEventArgs e )
		{
			if( e.Button == MouseButtons.Left )
			{
				if( CurrentTool == eTool.SELECT )
				{
					bIsMouseDown = false;

					Point pTemp = new Point( );
					Size sSize = new Size( );

					if( e.Location.X < 0 )
					{
						pSelectEnd.X = 0;
					}
					else if( e.Location.X > ImageWidth )
					{
						pSelectEnd.X = ImageWidth;
					}
					else
					{
						pSelectEnd.X = e.Location.X;
					}

					if( e.Location.Y < 0 )
					{
						pSelectEnd.Y = 0;
					}
					else if( e.Location.Y > ImageHeight )
					{
						pSelectEnd.Y = ImageHeight;
					}
					else
					{
						pSelectEnd.Y = e.Location.Y;
					}

					// Checks to see if the Start < End
					if( pSelectEnd.X < pSelectStart.X )
					{
						pTemp.X = pSelectStart.X;
						pSelectStart.X = pSelectEnd.X;
						pSelectEnd.X = pTemp.X;
					}
					if( pSelectEnd.Y < pSelectStart.Y )
					{
						pTemp.Y = pSelectStart.Y;
						pSelectStart.Y = pSelectEnd.Y;
						pSelectEnd.Y = pTemp.Y;
					}

					NUD_Start_X.Value = pSelectStart.X;
					NUD_Start_Y.Value = pSelectStart.Y;
					NUD_End_X.Value = pSelectEnd.X;
					NUD_End_Y.Value = pSelectEnd.Y;

					// A zero-width or zero-height drag zeroes both spinners; their ValueChanged
					// handlers zero the points as well, so sSize gets 0 and Add stays disabled.
					if( pSelectStart.X == pSelectEnd.X )
					{
						NUD_Start_X.Value = 0;
						NUD_End_X.Value = 0;
					}

					if( pSelectStart.Y == pSelectEnd.Y )
					{
						NUD_Start_Y.Value = 0;
						NUD_End_Y.Value = 0;
					}

					sSize.Width = pSelectEnd.X - pSelectStart.X;
					sSize.Height = pSelectEnd.Y - pSelectStart.Y;

					rSelect = new Rectangle( pSelectStart, sSize );
				}

				// Runs on any left release, anchor placement included, and enables Add only when a
				// character is entered and rSelect has positive width and height.
				if( TB_Char.Text != "" && rSelect.Width > 0 && rSelect.Height > 0 )
				{
					BN_Letter_Add.Enabled = true;
				}
			}
		}

		private void TB_Char_TextChanged( object sender, EventArgs e )
		{
			if( TB_Char.Text != "" )
			{
				// Shows the character's code, e.g. "A" gives "65"; the Designer limits TB_Char to
				// one character.
				TB_ASCII.Text = ( ( int )TB_Char.Text[0] ).ToString( );
			}
			else
			{
				TB_ASCII.Clear( );
				BN_Letter_Add.Enabled = false;
			}

			if( TB_Char.Text != "" && rSelect.Width > 0 && rSelect.Height > 0 )
			{
				BN_Letter_Add.Enabled = true;
			}
		}

		/// <summary>
		/// Keeps the outline Render draws in step with typed spinner values; rSelect is not touched
		/// here.
		/// </summary>
		private void NUD_Start_X_ValueChanged( object sender, EventArgs e )
		{
			pSelectStart.X = ( int )NUD_Start_X.Value;
		}
		private void NUD_Start_Y_ValueChanged( object sender, EventArgs e )
		{
			pSelectStart.Y = ( int )NUD_Start_Y.Value;
		}
		private void NUD_End_X_ValueChanged( object sender, EventArgs e )
		{
			pSelectEnd.X = ( int )NUD_End_X.Value;
		}
		private void NUD_End_Y_ValueChanged( object sender, EventArgs e )
		{
			pSelectEnd.Y = ( int )NUD_End_Y.Value;
		}

		private void BN_Letter_Add_Click( object sender, EventArgs e )
		{
			CurrentTool = eTool.SELECT;
			
			// The entry takes its bounds from the spinners rather than from pSelectStart and
			// pSelectEnd, and stores the anchor spinners even when HasAnchor is false.
			cFont = new CFont( );
			cFont.Letter = TB_Char.Text[0];
			cFont.StartX = ( int )NUD_Start_X.Value;
			cFont.StartY = ( int )NUD_Start_Y.Value;
			cFont.EndX = ( int )NUD_End_X.Value;
			cFont.EndY = ( int )NUD_End_Y.Value;
			cFont.HasAnchor = bHasAnchor;
			cFont.AnchorX = ( int )NUD_Anchor_X.Value;
			cFont.AnchorY = ( int )NUD_Anchor_Y.Value;

			cFonts.Add( cFont );
			bBeenSaved = false;
			LB_Added.Items.Add( "Letter: " + TB_Char.Text[0] + "  Start: " + ( int )NUD_Start_X.Value + "," + ( int )NUD_Start_Y.Value + "  End: " + ( int )NUD_End_X.Value + "," + ( int )NUD_End_Y.Value + "  Anchor: " + ( int )NUD_Anchor_X.Value + "," + ( int )NUD_Anchor_Y.Value);


			BN_Letter_Add.Enabled = false;
			BN_Letter_Accept.Enabled = false;

			// Clearing TB_Char raises TB_Char_TextChanged, which also clears TB_ASCII and disables
			// Add.
			TB_Char.Clear( );
			TB_ASCII.Clear( );
			BN_Letter_Add.Enabled = false;

			NUD_Start_X.Value = 0;
			NUD_Start_Y.Value = 0;
			NUD_End_X.Value = 0;
			NUD_End_Y.Value = 0;
			
			bHasAnchor = false;
			BN_Anchor_Add.Enabled = true;
			BN_Anchor_Remove.Enabled = false;
			NUD_Anchor_X.Enabled = false;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = false;
			NUD_Anchor_Y.Value = 0;
		}
		private void BN_Letter_Accept_Click( object sender, EventArgs e )
		{
			if( TB_Char.Text == "" )
			{
				return;
			}

			CurrentTool = eTool.SELECT;

			// Needs a list selection, which is what enables this button; removing and inserting at
			// the same index replaces the entry without breaking the alignment between cFonts and
			// LB_Added.
			int iIndex = LB_Added.SelectedIndex;
			LB_Added.Items.RemoveAt( iIndex );
			cFonts.RemoveAt( iIndex );

			cFont = new CFont( );
			cFont.Letter = TB_Char.Text[0];
			cFont.StartX = ( int )NUD_Start_X.Value;
			cFont.StartY = ( int )NUD_Start_Y.Value;
			cFont.EndX = ( int )NUD_End_X.Value;
			cFont.EndY = ( int )NUD_End_Y.Value;
			cFont.HasAnchor = bHasAnchor;
			cFont.AnchorX = ( int )NUD_Anchor_X.Value;
			cFont.AnchorY = ( int )NUD_Anchor_Y.Value;


			cFonts.Insert( iIndex, cFont );
			bBeenSaved = false;
			LB_Added.Items.Insert( iIndex, "Letter: " + TB_Char.Text[0] + "  Start: " + ( int )NUD_Start_X.Value + "," + ( int )NUD_Start_Y.Value + "  End: " + ( int )NUD_End_X.Value + "," + ( int )NUD_End_Y.Value + "  Anchor: " + ( int )NUD_Anchor_X.Value + "," + ( int )NUD_Anchor_Y.Value);


			BN_Letter_Add.Enabled = false;
			BN_Letter_Accept.Enabled = false;

			TB_Char.Clear( );
			TB_ASCII.Clear( );
			BN_Letter_Add.Enabled = false;

			NUD_Start_X.Value = 0;
			NUD_Start_Y.Value = 0;
			NUD_End_X.Value = 0;
			NUD_End_Y.Value = 0;
			
			bHasAnchor = false;
			BN_Anchor_Add.Enabled = true;
			BN_Anchor_Remove.Enabled = false;
			NUD_Anchor_X.Enabled = false;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = false;
			NUD_Anchor_Y.Value = 0;
		}

		private void BN_Anchor_Add_Click( object sender, EventArgs e )
		{
			CurrentTool = eTool.ANCHOR;
			// Resets the marker to (8,3) so Render, which draws it offset by (-8,-3), places it at
			// the image origin until a left click or the spinners move it.
			pAnchor = new Point( 8, 3 );
			bHasAnchor = true;
			BN_Anchor_Add.Enabled = false;
			BN_Anchor_Remove.Enabled = true;

			NUD_Anchor_X.Enabled = true;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = true;
			NUD_Anchor_Y.Value = 0;
		}
		private void NUD_Anchor_X_ValueChanged( object sender, EventArgs e )
		{
			pAnchor.X = ( int )NUD_Anchor_X.Value;
		}
		private void NUD_Anchor_Y_ValueChanged( object sender, EventArgs e )
		{
			pAnchor.Y = ( int )NUD_Anchor_Y.Value;
		}
		private void BN_Anchor_Remove_Click( object sender, EventArgs e )
		{
			bHasAnchor = false;
			BN_Anchor_Add.Enabled = true;
			BN_Anchor_Remove.Enabled = false;
			NUD_Anchor_X.Enabled = false;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = false;
			NUD_Anchor_Y.Value = 0;
		}

		private void LB_Added_SelectedIndexChanged( object sender, EventArgs e )
		{
			BN_Letter_Add.Enabled = false;
			BN_Letter_Accept.Enabled = true;
			BN_Letter_Remove.Enabled = true;

			if( LB_Added.SelectedIndex != -1 )
			{
				// Loads the selected entry into the editing controls; setting TB_Char.Text raises
				// TB_Char_TextChanged, which may enable Add again when rSelect has area.
				CFont cEntry = cFonts[LB_Added.SelectedIndex];

				TB_Char.Text = cEntry.Letter.ToString( );
				NUD_Start_X.Value = cEntry.StartX;
				NUD_Start_Y.Value = cEntry.StartY;
				NUD_End_X.Value = cEntry.EndX;
				NUD_End_Y.Value = cEntry.EndY;

				// Anchor controls are enabled only for anchored entries, matching what
				// BN_Letter_Accept_Click will store back through bHasAnchor.
				if( cEntry.HasAnchor == true )
				{
					bHasAnchor = true;
					BN_Anchor_Add.Enabled = false;
					BN_Anchor_Remove.Enabled = true;

					NUD_Anchor_X.Enabled = true;
					NUD_Anchor_X.Value = cEntry.AnchorX;
					NUD_Anchor_Y.Enabled = true;
					NUD_Anchor_Y.Value = cEntry.AnchorY;
				}
				else
				{
					bHasAnchor = false;
					BN_Anchor_Add.Enabled = true;
					BN_Anchor_Remove.Enabled = false;

					NUD_Anchor_X.Enabled = false;
					NUD_Anchor_X.Value = 0;
					NUD_Anchor_Y.Enabled = false;
					NUD_Anchor_Y.Value = 0;
				}

				LB_Added.Enabled = true;
			}
			else
			{
				BN_Letter_Add.Enabled = false;
				BN_Letter_Accept.Enabled = false;
				BN_Letter_Remove.Enabled = false;
			}
		}
		private void BN_Letter_Remove_Click( object sender, EventArgs e )
		{
			// Relies on a selection being present; removes the same index from both collections to
			// keep them aligned.
			int iIndex = LB_Added.SelectedIndex;
			LB_Added.Items.RemoveAt( iIndex );
			cFonts.RemoveAt( iIndex );
			bBeenSaved = false;

			BN_Letter_Remove.Enabled = false;

			CurrentTool = eTool.SELECT;
			pAnchor = new Point( 8, 3 );
			bHasAnchor = false;

			TB_Char.Clear( );
			TB_ASCII.Clear( );
			BN_Letter_Add.Enabled = false;

			NUD_Start_X.Value = 0;
			NUD_Start_Y.Value = 0;
			NUD_End_X.Value = 0;
			NUD_End_Y.Value = 0;

			BN_Anchor_Add.Enabled = true;
			BN_Anchor_Remove.Enabled = false;
			NUD_Anchor_X.Enabled = false;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = false;
			NUD_Anchor_Y.Value = 0;

			// An empty list is disabled until ProgramBegin enables it again.
			if( LB_Added.Items.Count <= 0 )
			{
				LB_Added.Enabled = false;
			}
		}
		
		/// <summary>
		/// Disables and resets the editing controls and empties LB_Added, but leaves cFonts, the
		/// loaded image and the file paths as they are.
		/// </summary>
		private void Clear( )
		{
			CurrentTool = eTool.SELECT;
			pAnchor = new Point( 8, 3 );
			bHasAnchor = false;

			PB_Editor_Window.Enabled = false;
			BN_Letter_Add.Enabled = false;
			TB_Char.Enabled = false;
			TB_Char.Clear( );
			TB_ASCII.Enabled = false;
			TB_ASCII.Clear( );
			BN_Letter_Add.Enabled = false;
			BN_Letter_Accept.Enabled = false;
			NUD_Start_X.Enabled = false;
			NUD_Start_X.Value = 0;
			NUD_Start_Y.Enabled = false;
			NUD_Start_Y.Value = 0;
			NUD_End_X.Enabled = false;
			NUD_End_X.Value = 0;
			NUD_End_Y.Enabled = false;
			NUD_End_Y.Value = 0;
			BN_Anchor_Add.Enabled = false;
			BN_Anchor_Remove.Enabled = false;
			NUD_Anchor_X.Enabled = false;
			NUD_Anchor_X.Value = 0;
			NUD_Anchor_Y.Enabled = false;
			NUD_Anchor_Y.Value = 0;
			LB_Added.Enabled = false;
			LB_Added.Items.Clear( );
			LB_Added.Enabled = false;
			BN_Letter_Remove.Enabled = false;
		}

		public void Render( )
		{
			// Frame order: clear, draw the image and the anchor marker in one sprite batch, end
			// the device, draw the green selection outline, then Present.
			SGD.ManagedDirect3D.Instance.Clear( 0, 0, 0 );
			SGD.ManagedDirect3D.Instance.DeviceBegin( );

			SGD.ManagedDirect3D.Instance.SpriteBegin( );
			if( ImageID != -1 )
			{
				SGD.ManagedTextureManager.Instance.Draw( ImageID,
													0,
													0,
													1.0f,
													1.0f,
													Rectangle.Empty,
													0, 0,
													0.0f,
													Color.White.ToArgb( ) );
			}

			if( bHasAnchor == true )
			{
				// The marker is drawn offset by (-8,-3), so pAnchor lands 8 pixels right and 3
				// down inside the marker image, e.g. pAnchor (8,3) draws it at (0,0).
				SGD.ManagedTextureManager.Instance.Draw( nAnchorID,
														 pAnchor.X - 8,
														 pAnchor.Y - 3,
														 1.0f,
														 1.0f,
														 Rectangle.Empty,
														 0, 0,
														 0.0f,
														 Color.White.ToArgb() );
			}
			SGD.ManagedDirect3D.Instance.SpriteEnd( );
			SGD.ManagedDirect3D.Instance.DeviceEnd( );

			// The four lines join the corners defined by pSelectStart and pSelectEnd, so the
			// outline follows the spinners as well as the mouse.
			SGD.ManagedDirect3D.Instance.DrawLine( pSelectStart.X, pSelectStart.Y, pSelectEnd.X, pSelectStart.Y, 0, 255, 0 );
			SGD.ManagedDirect3D.Instance.DrawLine( pSelectStart.X, pSelectEnd.Y, pSelectEnd.X, pSelectEnd.Y, 0, 255, 0 );
			SGD.ManagedDirect3D.Instance.DrawLine( pSelectStart.X, pSelectStart.Y, pSelectStart.X, pSelectEnd.Y, 0, 255, 0 );
			SGD.ManagedDirect3D.Instance.DrawLine( pSelectEnd.X, pSelectStart.Y, pSelectEnd.X, pSelectEnd.Y, 0, 255, 0 );
			SGD.ManagedDirect3D.Instance.Present( );
		}

		/// <summary>
		/// SELECT lets a left drag define the glyph rectangle; ANCHOR makes a left click place the
		/// anchor point.
		/// </summary>
		private eTool CurrentTool;
		private Point pScroll;
		private Point pAnchor;
		private bool bHasAnchor;
		/// <summary>
		/// Selection corners shared by the mouse handlers, the spinner handlers and Render; after a
		/// mouse release, start is the top-left corner.
		/// </summary>
		private Point pSelectStart;
		private Point pSelectEnd;
		/// <summary>
		/// Selection size from the last mouse action; Add is enabled only when its width and height
		/// are positive.
		/// </summary>
		private Rectangle rSelect;
		private CFont cFont;
		private List<CFont> cFonts;
		private bool bCanStart;
		private bool bIsMouseDown;
		/// <summary>
		/// Texture size of the imported image, used to clamp the drag end.
		/// </summary>
		private int ImageWidth;
		private int ImageHeight;
		/// <summary>
		/// Image file name with its leading separator, relative to strDirectoryPath; written into
		/// the saved file.
		/// </summary>
		private string strFileNamePath;
		private string strFileNameSave;
		/// <summary>
		/// Null until chosen in MENU_Set_Directory_Click; Open, Save, Save As and Import refuse to
		/// run while it is null.
		/// </summary>
		private string strDirectoryPath;
		/// <summary>
		/// Cleared by each add, replace and remove, set after a successful save from a prompt;
		/// CheckSave skips its prompt while true.
		/// </summary>
		private bool bBeenSaved;

		private enum eTool
		{
			SELECT,
			ANCHOR
		};
	}
}
