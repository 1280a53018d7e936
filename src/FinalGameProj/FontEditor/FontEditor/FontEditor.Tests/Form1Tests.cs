/*
 * Tests for the font editor window that build a real Form1 and drive it by reflection. Each test
 * calls its private handlers, reads and writes its private fields, and checks controls and the
 * saved font list. Import stands in for the import dialog, so most tests call it first. Drag and
 * AddLetter replay mouse input in the order down, move, up. Answer must be called before any
 * handler that shows a modal box, because that handler blocks until the box is closed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Font_Editor.Tests
{
	// Drives the real Form1 through its handlers by reflection; a test answers its message boxes with Answer( ) and opens no file dialog.
	public class Form1Tests : IDisposable
	{
		private Form1 fEditor;

		/// <summary>
		/// xUnit builds a new instance for every test, so each test starts with its own Form1.
		/// </summary>
		public Form1Tests( )
		{
			// The working directory is set to the editor's Debug output folder so that relative
			// paths resolve there and not in the test folder; SavedFontOpensIntoAFreshEditor
			// relies on this.
			Directory.SetCurrentDirectory( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "../../../../FontEditor/bin/Debug" ) );
			fEditor = new Form1( );
		}
		public void Dispose( )
		{
			fEditor.Dispose( );
		}

		private T Get<T>( string strName )
		{
			// This also reads public fields. A misspelled name makes GetField return null and fail
			// with NullReferenceException; a wrong T fails the cast.
			return ( T )typeof( Form1 ).GetField( strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).GetValue( fEditor );
		}
		private void Set( string strName, object oValue )
		{
			// Only non-public fields are found here, so a public field such as bIsRunning has to
			// be used directly.
			typeof( Form1 ).GetField( strName, BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( fEditor, oValue );
		}
		private void Call( string strName, params object[] oArgs )
		{
			// An exception thrown inside the handler comes out wrapped in
			// TargetInvocationException.
			typeof( Form1 ).GetMethod( strName, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( fEditor, oArgs );
		}
		private void Click( string strName )
		{
			// The sender is null, so this works only for handlers that ignore their sender.
			Call( strName, null, EventArgs.Empty );
		}
		private void Mouse( string strName, MouseButtons mbButton, int x, int y )
		{
			Call( strName, null, new MouseEventArgs( mbButton, 1, x, y, 0 ) );
		}

		// what Options > Import leaves behind for a 300 x 120 image
		private void Import( )
		{
			Set( "ImageWidth", 300 );
			Set( "ImageHeight", 120 );
			Call( "ProgramBegin" );
		}
		private void Drag( int x1, int y1, int x2, int y2 )
		{
			Mouse( "PB_Editor_Window_MouseDown", MouseButtons.Left, x1, y1 );
			Mouse( "PB_Editor_Window_MouseMove", MouseButtons.Left, x2, y2 );
			Mouse( "PB_Editor_Window_MouseUp", MouseButtons.Left, x2, y2 );
		}
		private void AddLetter( string strChar, bool bAnchor )
		{
			// Dragging backwards from (65,85) to (15,15) is stored as Start 15,15 and End 65,85,
			// which is the text the list assertions expect.
			Drag( 65, 85, 15, 15 );
			Get<TextBox>( "TB_Char" ).Text = strChar;
			if( bAnchor )
			{
				Click( "BN_Anchor_Add_Click" );
				Mouse( "PB_Editor_Window_MouseClick", MouseButtons.Left, 30, 40 );
			}
			Click( "BN_Letter_Add_Click" );
		}
		// answers the next message box with drResult
		private void Answer( DialogResult drResult )
		{
			// A WinForms Timer ticks on the UI thread. It still ticks while a modal box runs its
			// own message loop, and setting DialogResult on that box closes it.
			Timer tAnswer = new Timer( );
			tAnswer.Interval = 100;
			tAnswer.Tick += ( oSender, eArgs ) =>
			{
				foreach( Form fForm in Application.OpenForms )
				{
					// The first open form that is not the editor is taken to be the message box.
					if( fForm != fEditor )
					{
						tAnswer.Stop( );
						fForm.DialogResult = drResult;
						return;
					}
				}
			};
			tAnswer.Start( );
		}
		private decimal Value( string strName )
		{
			return Get<NumericUpDown>( strName ).Value;
		}

		[Fact]
		public void StartOpensTheWindowWithTheEditorDisabled( )
		{
			MenuStrip msMenu = Get<MenuStrip>( "menuStrip1" );
			Assert.Equal( "Font Editor", fEditor.Text );
			Assert.Equal( "&File", msMenu.Items[0].Text );
			Assert.Equal( "&Options", msMenu.Items[1].Text );
			Assert.False( Get<TextBox>( "TB_Char" ).Enabled );
			Assert.False( Get<PictureBox>( "PB_Editor_Window" ).Enabled );
			Assert.Equal( System.Drawing.Color.Black, Get<Panel>( "PN_Editor_Window" ).BackColor );
			// After construction the anchor texture holds an ID; ClosingStaysOnCancel... expects
			// -1 once Exit has released it.
			Assert.NotEqual( -1, Get<int>( "nAnchorID" ) );
		}

		[Fact]
		public void DragBackwardsIsOrderedAndTypedValuesMoveIt( )
		{
			Import( );
			Drag( 65, 85, 15, 15 );

			Assert.Equal( new decimal[] { 15, 15, 65, 85 }, new decimal[] { Value( "NUD_Start_X" ), Value( "NUD_Start_Y" ), Value( "NUD_End_X" ), Value( "NUD_End_Y" ) } );

			// Typing into the spin box moves the stored selection point too, not only the display.
			Get<NumericUpDown>( "NUD_End_X" ).Value = 70;
			Assert.Equal( 70, Get<System.Drawing.Point>( "pSelectEnd" ).X );
		}

		[Fact]
		public void DragPastTheEdgeIsClampedAndAFlatDragSetsThatAxisToZero( )
		{
			Import( );
			// X is clamped to the image width set by Import (400 becomes 300). Because both Y
			// values are 20, the selection has no height and both Y fields read 0.
			Drag( 10, 20, 400, 20 );

			Assert.Equal( 10, Value( "NUD_Start_X" ) );
			Assert.Equal( 300, Value( "NUD_End_X" ) );
			Assert.Equal( 0, Value( "NUD_Start_Y" ) );
			Assert.Equal( 0, Value( "NUD_End_Y" ) );
		}

		[Fact]
		public void CharShowsItsCodeAndAddNeedsASelection( )
		{
			Import( );
			TextBox tbChar = Get<TextBox>( "TB_Char" );
			tbChar.Text = "A";
			// 65 is the character code of "A".
			Assert.Equal( "65", Get<TextBox>( "TB_ASCII" ).Text );
			Assert.False( Get<Button>( "BN_Letter_Add" ).Enabled );

			Drag( 40, 50, 0, 0 );
			Assert.True( Get<Button>( "BN_Letter_Add" ).Enabled );

			tbChar.Clear( );
			Assert.Equal( "", Get<TextBox>( "TB_ASCII" ).Text );
			Assert.False( Get<Button>( "BN_Letter_Add" ).Enabled );
		}

		[Fact]
		public void AnchorIsPlacedByClickAndRemoved( )
		{
			Import( );
			Click( "BN_Anchor_Add_Click" );
			Mouse( "PB_Editor_Window_MouseClick", MouseButtons.Left, 30, 40 );

			Assert.True( Get<bool>( "bHasAnchor" ) );
			Assert.Equal( 30, Value( "NUD_Anchor_X" ) );
			Assert.Equal( 40, Value( "NUD_Anchor_Y" ) );

			Mouse( "PB_Editor_Window_MouseClick", MouseButtons.Right, 0, 0 );
			// ToString is compared so the test does not need to name the type of CurrentTool.
			Assert.Equal( "SELECT", Get<object>( "CurrentTool" ).ToString( ) );

			Click( "BN_Anchor_Remove_Click" );
			Assert.False( Get<bool>( "bHasAnchor" ) );
		}

		[Fact]
		public void AddLetterListsTheEntryAndResetsTheFields( )
		{
			Import( );
			AddLetter( "A", true );

			Assert.Equal( "Letter: A  Start: 15,15  End: 65,85  Anchor: 30,40", Get<ListBox>( "LB_Added" ).Items[0] );
			Assert.True( Get<List<CFont>>( "cFonts" )[0].HasAnchor );
			Assert.Equal( "", Get<TextBox>( "TB_Char" ).Text );
			Assert.Equal( 0, Value( "NUD_Start_X" ) );
			Assert.False( Get<bool>( "bHasAnchor" ) );
		}

		[Fact]
		public void SelectedEntryComesBackIsReplacedInPlaceAndRemoved( )
		{
			Import( );
			AddLetter( "A", true );
			AddLetter( "B", false );
			ListBox lbAdded = Get<ListBox>( "LB_Added" );

			lbAdded.SelectedIndex = 0;
			Assert.Equal( "A", Get<TextBox>( "TB_Char" ).Text );
			Assert.Equal( 65, Value( "NUD_End_X" ) );
			Assert.Equal( 30, Value( "NUD_Anchor_X" ) );

			Get<TextBox>( "TB_Char" ).Clear( );
			// With an empty character, Accept changes nothing, so the count stays at 2.
			Click( "BN_Letter_Accept_Click" );
			Assert.Equal( 2, lbAdded.Items.Count );

			Get<TextBox>( "TB_Char" ).Text = "C";
			Click( "BN_Letter_Accept_Click" );
			// Accept replaces the selected entry at index 0 and keeps its coordinates and anchor;
			// only the letter changes.
			Assert.Equal( "Letter: C  Start: 15,15  End: 65,85  Anchor: 30,40", lbAdded.Items[0] );
			Assert.Equal( 'C', Get<List<CFont>>( "cFonts" )[0].Letter );
			Assert.Equal( 2, lbAdded.Items.Count );

			lbAdded.SelectedIndex = 1;
			Click( "BN_Letter_Remove_Click" );
			Assert.Single( lbAdded.Items );
			Assert.Equal( 'C', Assert.Single( Get<List<CFont>>( "cFonts" ) ).Letter );
		}

		[Fact]
		public void SavedFontOpensIntoAFreshEditor( )
		{
			string strFile = Path.GetTempFileName( );
			Import( );
			// This path is written into the saved file and must come back unchanged after
			// reopening.
			Set( "strFileNamePath", "/ML_Anchor.bmp" );
			AddLetter( "A", true );
			AddLetter( "B", false );
			Call( "SaveToBinary", strFile );
			object[] oSaved = Get<ListBox>( "LB_Added" ).Items.Cast<object>( ).ToArray( );

			fEditor.Dispose( );
			fEditor = new Form1( );
			// From bin/Debug this points at the project's Resources folder. The 16 checked below
			// is the width of the image found through the saved path, not the 300 that Import set.
			Set( "strDirectoryPath", "../../Resources" );
			Call( "OpenAsBinary", strFile );
			File.Delete( strFile );

			Assert.Equal( "/ML_Anchor.bmp", Get<string>( "strFileNamePath" ) );
			Assert.Equal( 16, Get<int>( "ImageWidth" ) );
			Assert.Equal( oSaved, Get<ListBox>( "LB_Added" ).Items.Cast<object>( ).ToArray( ) );
			List<CFont> cFonts = Get<List<CFont>>( "cFonts" );
			Assert.True( cFonts[0].HasAnchor );
			Assert.Equal( 40, cFonts[0].AnchorY );
			Assert.False( cFonts[1].HasAnchor );
			Assert.Equal( 'B', cFonts[1].Letter );
		}

		[Fact]
		public void NewAsksAfterAChangeKeepsTheWorkOnCancelAndClearsTheSavedEditor( )
		{
			Import( );
			AddLetter( "A", false );
			// Adding B after this marks the work as changed again, so New has to ask first.
			Set( "bBeenSaved", true );
			AddLetter( "B", false );

			Answer( DialogResult.Cancel );
			Click( "MENU_New_Click" );
			Assert.Equal( 2, Get<ListBox>( "LB_Added" ).Items.Count );

			// With the work marked as saved, New shows no box, which is why no Answer comes before
			// this call.
			Set( "bBeenSaved", true );
			Click( "MENU_New_Click" );

			Assert.Empty( Get<ListBox>( "LB_Added" ).Items );
			Assert.False( Get<TextBox>( "TB_Char" ).Enabled );
		}

		[Fact]
		public void ClosingStaysOnCancelAndExitStopsTheLoopAndReleasesTextures( )
		{
			Import( );
			AddLetter( "A", false );
			FormClosingEventArgs eClosing = new FormClosingEventArgs( CloseReason.UserClosing, false );
			Answer( DialogResult.Cancel );
			// With a Cancel answer, closing is called off and the loop flag stays set.
			Call( "Form1_FormClosing", null, eClosing );
			Assert.True( eClosing.Cancel );
			Assert.True( fEditor.bIsRunning );

			Set( "bBeenSaved", true );
			Click( "MENU_Exit_Click" );

			Assert.False( fEditor.bIsRunning );
			Assert.Equal( -1, Get<int>( "nAnchorID" ) );
		}
	}
}
