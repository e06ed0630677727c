using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B.Properties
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
					resourceMan = new ResourceManager( "GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B.Properties.Resources", typeof( Resources ).Assembly );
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

		internal static Bitmap _7_2 { get { return GetBitmap( "_7_2" ); } }
		internal static Bitmap _7_3 { get { return GetBitmap( "_7_3" ); } }
		internal static Bitmap _7_4 { get { return GetBitmap( "_7_4" ); } }
		internal static Bitmap _7_4b { get { return GetBitmap( "_7_4b" ); } }
		internal static Bitmap _7_5 { get { return GetBitmap( "_7_5" ); } }
		internal static Bitmap _7_6 { get { return GetBitmap( "_7_6" ); } }
		internal static Bitmap _7_6b { get { return GetBitmap( "_7_6b" ); } }
		internal static Bitmap _7_7 { get { return GetBitmap( "_7_7" ); } }
		internal static Bitmap _7_8 { get { return GetBitmap( "_7_8" ); } }
	}
}
