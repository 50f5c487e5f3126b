namespace GoogleMobileAds.iOS
{
		/// <summary>
		/// Native ad types to include in your ad loader.
		/// </summary>
		public struct NativeAdTypes
		{

			/// <summary>
			/// Indicates whether or not to include custom template ads in your ad loader.
			/// </summary>
			public bool CustomTemplateAd;

			/// <summary>
			/// Indicates whether or not to include app install ads in your ad loader.
			/// </summary>
			public bool AppInstallAd;
			
			/// <summary>
			/// Indicates whether or not to include content ads in your ad loader.
			/// </summary>
			public bool ContentAd;
		}
}
