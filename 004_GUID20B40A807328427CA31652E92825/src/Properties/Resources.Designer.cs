using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GUID_20B40A80_7328_427C_A316_52E92825763E.Properties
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
					resourceMan = new ResourceManager( "GUID_20B40A80_7328_427C_A316_52E92825763E.Properties.Resources", typeof( Resources ).Assembly );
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
		internal static Bitmap TestSetup { get { return GetBitmap( "TestSetup" ); } }
	}
}
