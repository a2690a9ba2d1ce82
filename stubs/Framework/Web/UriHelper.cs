// Stand-in for the framework's URL helper.
using System;
using System.Collections.Generic;

namespace SuperMap.RealEstate.Web.Utility
{
    public static class UriHelper
    {
        /// <summary>
        /// Sets the query parameter <paramref name="name"/> of the url to <paramref name="value"/>:
        /// an existing one (any case) is replaced, otherwise it is appended. The value is written as
        /// given (callers pass encoded ids, some with further "&amp;name=value" pairs after them).
        /// </summary>
        public static string AddRequestToUrl(string url, string name, string value)
        {
            url = url ?? string.Empty;
            int question = url.IndexOf('?');
            if (question < 0) return url + "?" + name + "=" + value;

            List<string> pairs = new List<string>();
            foreach (string pair in url.Substring(question + 1).Split('&'))
            {
                if (pair.Length == 0) continue;
                int equals = pair.IndexOf('=');
                string pairName = equals < 0 ? pair : pair.Substring(0, equals);
                if (!string.Equals(pairName, name, StringComparison.OrdinalIgnoreCase)) pairs.Add(pair);
            }
            pairs.Add(name + "=" + value);
            return url.Substring(0, question) + "?" + string.Join("&", pairs);
        }
    }
}
