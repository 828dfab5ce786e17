/*
 * Plain data holders with public read-write properties: a version record, and a nested likes tree
 * in which an id owns an array of likes plus a paging link.
 */
using System.Xml.Serialization;

namespace SelviZo {
    public class DranetecVersionClass {
        public string version_string { set; get; }
        /// <summary>
        /// This is held as a string despite its name, so any numeric comparison must parse it
        /// first.
        /// </summary>
        public string version_int { set; get; }
        public string date { set; get; }
        public string version_url { set; get; }
    }


    public class FacebookLikeStruct {
        public string category { set; get; }
        public string name { set; get; }
        public string id { set; get; }
        /// <summary>
        /// The time is kept as raw text, not a parsed date.
        /// </summary>
        public string created_time { set; get; }
    }

    public class FacebookPagingStruct {
        public string next { set; get; }
    }

    public class FacebookLikesTreeClass {
        public FacebookLikeStruct[] data { set; get; }
        public FacebookPagingStruct paging { set; get; }
    }

    public class FacebookLikesClass {
        public string id { set; get; }
        public FacebookLikesTreeClass likes { set; get; }
    }
}
