using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties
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
					resourceMan = new ResourceManager( "GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources", typeof( Resources ).Assembly );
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

		internal static Bitmap _6_2 { get { return GetBitmap( "_6_2" ); } }
		internal static Bitmap _6_4_2 { get { return GetBitmap( "_6_4_2" ); } }
		internal static Bitmap _6_4_6 { get { return GetBitmap( "_6_4_6" ); } }
		internal static Bitmap _6_6 { get { return GetBitmap( "_6_6" ); } }
		internal static Bitmap _6_7_3 { get { return GetBitmap( "_6_7_3" ); } }
	}
}
