/*
 * Starts the editor with its own loop: each pass renders the form and then processes pending
 * window messages, until the form's bIsRunning flag is false.
 */
using System;
using System.Windows.Forms;

namespace Font_Editor
{
	static class Program
	{
		[STAThread]
		static void Main( )
		{
			Application.EnableVisualStyles( );

			Form1 MainForm = new Form1( );
			MainForm.Show( );

			while( MainForm.bIsRunning )
			{
				MainForm.Render( );
				Application.DoEvents( );
			}
		}
	}
}
