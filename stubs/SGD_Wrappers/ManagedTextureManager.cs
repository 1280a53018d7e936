// Stand-in for the SGD Direct3D wrappers: textures are System.Drawing bitmaps drawn into ManagedDirect3D's frame.
using System.Collections.Generic;
using System.Drawing;

namespace SGD
{
	public class ManagedTextureManager
	{
		private static ManagedTextureManager instance = new ManagedTextureManager( );
		public static ManagedTextureManager Instance
		{
			get { return instance; }
		}

		private ManagedDirect3D d3dDevice;
		private List<Bitmap> lTextures = new List<Bitmap>( );

		public void InitManagedTextureManager( ManagedDirect3D device, ManagedDirect3D sprite )
		{
			d3dDevice = device;
		}

		public int LoadTexture( string strFileName, int nColorKey )
		{
			Bitmap bmTexture = new Bitmap( strFileName );
			if( nColorKey != 0 )
			{
				bmTexture.MakeTransparent( Color.FromArgb( nColorKey ) );
			}

			lTextures.Add( bmTexture );
			return lTextures.Count - 1;
		}

		public int GetTextureWidth( int nID )
		{
			return lTextures[nID].Width;
		}
		public int GetTextureHeight( int nID )
		{
			return lTextures[nID].Height;
		}

		public void Draw( int nID, int nX, int nY, float fScaleX, float fScaleY, Rectangle rSection, int nRotCenterX, int nRotCenterY, float fRotation, int nColor )
		{
			Bitmap bmTexture = lTextures[nID];
			if( rSection == Rectangle.Empty )
			{
				rSection = new Rectangle( 0, 0, bmTexture.Width, bmTexture.Height );
			}

			Rectangle rDest = new Rectangle( nX, nY, ( int )( rSection.Width * fScaleX ), ( int )( rSection.Height * fScaleY ) );
			d3dDevice.gFrame.DrawImage( bmTexture, rDest, rSection, GraphicsUnit.Pixel );
		}

		public void ReleaseTexture( int nID )
		{
			lTextures[nID].Dispose( );
			lTextures[nID] = null;
		}
	}
}
