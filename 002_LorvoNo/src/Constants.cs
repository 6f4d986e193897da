namespace LorvoNo
{
    public static class Constants
    {
        /// <summary>
        /// Base URLs for the portal's WordPress REST routes and pages, with the stream manager host
        /// kept separate.
        /// </summary>
        public const string CreatePostApi = "https://www.property-portal.example/wp-json/genvuelive/v1/Streams/create";
        public const string GetCategoriesApi = "https://www.property-portal.example/wp-json/genvuelive/v1/categories/get";

        public const string PageLogin = "https://www.property-portal.example/wp-login.php";
        public const string PagePropertySearch = "https://www.property-portal.example/search/";
        public const string PageAgentRegister = "https://www.property-portal.example/agent-signup/";

        /// <summary>
        /// Used without a trailing slash. The callers append "/api/...".
        /// </summary>
        public const string StreamManagerrBaseUrl = "https://stream-manager.example";
    }
}
