using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties
{
	[GeneratedCode( "System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0" )]
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal Resources() { }

		[EditorBrowsable( EditorBrowsableState.Advanced )]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if ( resourceMan == null )
				{
					resourceMan = new ResourceManager( "GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources", typeof( Resources ).Assembly );
				}
				return resourceMan;
			}
		}

		[EditorBrowsable( EditorBrowsableState.Advanced )]
		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		private static Bitmap GetBitmap( string Name )
		{
			return ( Bitmap ) ResourceManager.GetObject( Name, resourceCulture );
		}

		internal static Bitmap Banner { get { return GetBitmap( "Banner" ); } }
		internal static Bitmap _6_2 { get { return GetBitmap( "_6_2" ); } }
		internal static Bitmap _6_26 { get { return GetBitmap( "_6_26" ); } }
		internal static Bitmap _6_27 { get { return GetBitmap( "_6_27" ); } }
		internal static Bitmap _6_28 { get { return GetBitmap( "_6_28" ); } }
		internal static Bitmap _6_4 { get { return GetBitmap( "_6_4" ); } }
		internal static Bitmap _6_53SC { get { return GetBitmap( "_6_53SC" ); } }
		internal static Bitmap _6_53CA { get { return GetBitmap( "_6_53CA" ); } }
		internal static Bitmap _6_64 { get { return GetBitmap( "_6_64" ); } }
	}
}
