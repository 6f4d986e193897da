/*
 * Holds the app's server addresses and page links, built once when the class first initializes.
 * Each portal link joins the portal host with a fixed path. The two environment variables are read
 * only at that moment, so setting them later has no effect.
 */
using System;

namespace LorvoNo
{
    public static class Constants
    {
        /// <summary>
        /// The servers' hosts; the settings LORVONO_PORTAL_URL and LORVONO_STREAM_MANAGER_URL point them elsewhere.
        /// </summary>
        private static readonly string PortalUrl = Environment.GetEnvironmentVariable("LORVONO_PORTAL_URL") ?? "https://www.property-portal.example";

        /// <summary>
        /// Static initializers run in declaration order, so PortalUrl must stay above these fields;
        /// declared below them it would still be null here, and each link would be only its path.
        /// </summary>
        public static readonly string CreatePostApi = PortalUrl + "/wp-json/genvuelive/v1/Streams/create";
        public static readonly string GetCategoriesApi = PortalUrl + "/wp-json/genvuelive/v1/categories/get";

        public static readonly string PageLogin = PortalUrl + "/wp-login.php";
        public static readonly string PagePropertySearch = PortalUrl + "/search/";
        public static readonly string PageAgentRegister = PortalUrl + "/agent-signup/";

        public static readonly string StreamManagerBaseUrl = Environment.GetEnvironmentVariable("LORVONO_STREAM_MANAGER_URL") ?? "https://stream-manager.example";
    }
}
