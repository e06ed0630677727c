using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.Properties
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
					resourceMan = new ResourceManager( "GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.Properties.Resources", typeof( Resources ).Assembly );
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

		internal static Bitmap _7_2_MC { get { return GetBitmap( "_7_2_MC" ); } }
		internal static Bitmap _7_2_SC { get { return GetBitmap( "_7_2_SC" ); } }
		internal static Bitmap _7_3_MC { get { return GetBitmap( "_7_3_MC" ); } }
		internal static Bitmap _7_3_SC { get { return GetBitmap( "_7_3_SC" ); } }
		internal static Bitmap _7_4_MC { get { return GetBitmap( "_7_4_MC" ); } }
		internal static Bitmap _7_4_MC_EX { get { return GetBitmap( "_7_4_MC_EX" ); } }
		internal static Bitmap _7_4_SC { get { return GetBitmap( "_7_4_SC" ); } }
		internal static Bitmap _7_4_SC_EX { get { return GetBitmap( "_7_4_SC_EX" ); } }
		internal static Bitmap _7_5a_MC { get { return GetBitmap( "_7_5a_MC" ); } }
		internal static Bitmap _7_5a_MC_EX { get { return GetBitmap( "_7_5a_MC_EX" ); } }
		internal static Bitmap _7_5a_SC { get { return GetBitmap( "_7_5a_SC" ); } }
		internal static Bitmap _7_5a_SC_EX { get { return GetBitmap( "_7_5a_SC_EX" ); } }
		internal static Bitmap _7_5b_MC { get { return GetBitmap( "_7_5b_MC" ); } }
		internal static Bitmap _7_5b_MC_EX { get { return GetBitmap( "_7_5b_MC_EX" ); } }
		internal static Bitmap _7_5b_SC { get { return GetBitmap( "_7_5b_SC" ); } }
		internal static Bitmap _7_5b_SC_EX { get { return GetBitmap( "_7_5b_SC_EX" ); } }
		internal static Bitmap _7_6a_MC { get { return GetBitmap( "_7_6a_MC" ); } }
		internal static Bitmap _7_6a_SC { get { return GetBitmap( "_7_6a_SC" ); } }
		internal static Bitmap _7_6b_MC { get { return GetBitmap( "_7_6b_MC" ); } }
		internal static Bitmap _7_6b_SC { get { return GetBitmap( "_7_6b_SC" ); } }
		internal static Bitmap _7_7 { get { return GetBitmap( "_7_7" ); } }
		internal static Bitmap _7_8a_MC { get { return GetBitmap( "_7_8a_MC" ); } }
		internal static Bitmap _7_8a_MC_EX { get { return GetBitmap( "_7_8a_MC_EX" ); } }
		internal static Bitmap _7_8a_SC { get { return GetBitmap( "_7_8a_SC" ); } }
		internal static Bitmap _7_8a_SC_EX { get { return GetBitmap( "_7_8a_SC_EX" ); } }
		internal static Bitmap _7_8b_MC { get { return GetBitmap( "_7_8b_MC" ); } }
		internal static Bitmap _7_8b_MC_EX { get { return GetBitmap( "_7_8b_MC_EX" ); } }
		internal static Bitmap _7_8b_SC { get { return GetBitmap( "_7_8b_SC" ); } }
		internal static Bitmap _7_8b_SC_EX { get { return GetBitmap( "_7_8b_SC_EX" ); } }
	}
}
