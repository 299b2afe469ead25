// Stand-in for namespaces that src/ imports and uses no member of: Unity's networking and ads
// packages and the Google Mobile Ads plug-in. Empty declarations that satisfy the usings.
namespace UnityEngine.Networking { }
namespace UnityEngine.Advertisements { }
namespace GoogleMobileAds { }
namespace GoogleMobileAds.Api { }
