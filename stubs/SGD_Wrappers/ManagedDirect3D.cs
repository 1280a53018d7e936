// Stand-in for the SGD Direct3D wrappers: the frame is a System.Drawing bitmap put on the control.
using System.Drawing;
using System.Windows.Forms;

namespace SGD
{
	public class ManagedDirect3D
	{
		private static ManagedDirect3D instance = new ManagedDirect3D( );
		public static ManagedDirect3D Instance
		{
			get { return instance; }
		}

		private Control cTarget;
		private Bitmap bmFrame;
		internal Graphics gFrame;

		// the stand-in is its own device and sprite: textures draw into its frame
		public ManagedDirect3D Device
		{
			get { return this; }
		}
		public ManagedDirect3D Sprite
		{
			get { return this; }
		}

		public void InitManagedDirect3D( Control cWindow, bool bVsync )
		{
			cTarget = cWindow;
		}

		public void Clear( int r, int g, int b )
		{
			if( bmFrame == null || bmFrame.Size != cTarget.ClientSize )
			{
				if( bmFrame != null )
				{
					gFrame.Dispose( );
					bmFrame.Dispose( );
				}
				bmFrame = new Bitmap( cTarget.ClientSize.Width, cTarget.ClientSize.Height );
				gFrame = Graphics.FromImage( bmFrame );
			}
			gFrame.Clear( Color.FromArgb( r, g, b ) );
		}

		public void DeviceBegin( )
		{
		}
		public void DeviceEnd( )
		{
		}
		public void SpriteBegin( )
		{
		}
		public void SpriteEnd( )
		{
		}

		public void DrawLine( int x1, int y1, int x2, int y2, int r, int g, int b )
		{
			using( Pen pen = new Pen( Color.FromArgb( r, g, b ) ) )
			{
				gFrame.DrawLine( pen, x1, y1, x2, y2 );
			}
		}

		public void Present( )
		{
			using( Graphics g = cTarget.CreateGraphics( ) )
			{
				g.DrawImageUnscaled( bmFrame, 0, 0 );
			}
		}
	}
}
