using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.Properties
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
					resourceMan = new ResourceManager( "GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.Properties.Resources", typeof( Resources ).Assembly );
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

		internal static Bitmap Test_8_2_1 { get { return GetBitmap( "Test_8_2_1" ); } }
		internal static Bitmap Test_8_2_1_A { get { return GetBitmap( "Test_8_2_1_A" ); } }
		internal static Bitmap Test_8_2_2 { get { return GetBitmap( "Test_8_2_2" ); } }
		internal static Bitmap Test_8_2_3 { get { return GetBitmap( "Test_8_2_3" ); } }
		internal static Bitmap Test_8_2_4 { get { return GetBitmap( "Test_8_2_4" ); } }
		internal static Bitmap Test_8_2_7 { get { return GetBitmap( "Test_8_2_7" ); } }

		internal static Bitmap Test_8_3_1 { get { return GetBitmap( "Test_8_3_1" ); } }
		internal static Bitmap Test_8_3_10 { get { return GetBitmap( "Test_8_3_10" ); } }
		internal static Bitmap Test_8_3_11 { get { return GetBitmap( "Test_8_3_11" ); } }
		internal static Bitmap Test_8_3_12 { get { return GetBitmap( "Test_8_3_12" ); } }
		internal static Bitmap Test_8_3_13 { get { return GetBitmap( "Test_8_3_13" ); } }
		internal static Bitmap Test_8_3_2 { get { return GetBitmap( "Test_8_3_2" ); } }
		internal static Bitmap Test_8_3_3 { get { return GetBitmap( "Test_8_3_3" ); } }
		internal static Bitmap Test_8_3_4 { get { return GetBitmap( "Test_8_3_4" ); } }
		internal static Bitmap Test_8_3_5 { get { return GetBitmap( "Test_8_3_5" ); } }
		internal static Bitmap Test_8_3_6 { get { return GetBitmap( "Test_8_3_6" ); } }
		internal static Bitmap Test_8_3_7 { get { return GetBitmap( "Test_8_3_7" ); } }
		internal static Bitmap Test_8_3_8 { get { return GetBitmap( "Test_8_3_8" ); } }
		internal static Bitmap Test_8_3_9 { get { return GetBitmap( "Test_8_3_9" ); } }

		internal static Bitmap Test_8_4_1 { get { return GetBitmap( "Test_8_4_1" ); } }

		internal static Bitmap Test_8_5_1 { get { return GetBitmap( "Test_8_5_1" ); } }
		internal static Bitmap Test_8_5_2 { get { return GetBitmap( "Test_8_5_2" ); } }
		internal static Bitmap Test_8_5_3 { get { return GetBitmap( "Test_8_5_3" ); } }

		internal static Bitmap Test_NA { get { return GetBitmap( "Test_NA" ); } }
	}
}
