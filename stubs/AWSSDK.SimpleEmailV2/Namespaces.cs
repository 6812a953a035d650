// Stand-in for AWSSDK.SimpleEmailV2 (not served here): braleLin imports Amazon.SimpleEmailV2 and its
// .Model namespace and uses nothing from them, so each is declared with an internal placeholder only.
namespace Amazon.SimpleEmailV2 { internal static class NamespacePlaceholder { } }
namespace Amazon.SimpleEmailV2.Model { internal static class NamespacePlaceholder { } }
