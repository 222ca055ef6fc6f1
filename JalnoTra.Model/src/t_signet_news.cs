/*
 * Holds news entries in t_signet_news, with t_signet_news_view adding RealName ahead of the same
 * members. Every member is a string except CreatedOn, a non-nullable DateTime, so an unset
 * CreatedOn reads as DateTime.MinValue. Neither class has logic.
 */
using System;

namespace JalnoTra.Model
{
    public class t_signet_news
    {
        /// <summary>
        /// NewsGuid is a string, not a System.Guid, so nothing checks that it holds a valid GUID
        /// format.
        /// </summary>
        public string NewsGuid
        {
            get;
            set;
        }

        public string NewsTitle
        {
            get;
            set;
        }

        /// <summary>
        /// NewsImage and NewsAttachment are strings, not binary data.
        /// </summary>
        public string NewsImage
        {
            get;
            set;
        }

        public string NewsCategory
        {
            get;
            set;
        }

        public string NewsAttachment
        {
            get;
            set;
        }

        public string NewsAuthor
        {
            get;
            set;
        }

        public string NewsContent
        {
            get;
            set;
        }

        public DateTime CreatedOn
        {
            get;
            set;
        }

        public string CreatedBy
        {
            get;
            set;
        }

        public string Memo
        {
            get;
            set;
        }

        /// <summary>
        /// State is a string, and no values are defined for it here.
        /// </summary>
        public string State
        {
            get;
            set;
        }
    }

    public class t_signet_news_view
    {
        /// <summary>
        /// RealName is the only member this view adds to the news fields.
        /// </summary>
        public string RealName { get; set; }

        public string NewsGuid
        {
            get;
            set;
        }

        public string NewsTitle
        {
            get;
            set;
        }

        public string NewsImage
        {
            get;
            set;
        }

        public string NewsCategory
        {
            get;
            set;
        }

        public string NewsAttachment
        {
            get;
            set;
        }

        public string NewsAuthor
        {
            get;
            set;
        }

        public string NewsContent
        {
            get;
            set;
        }

        public DateTime CreatedOn
        {
            get;
            set;
        }

        public string CreatedBy
        {
            get;
            set;
        }

        public string Memo
        {
            get;
            set;
        }

        public string State
        {
            get;
            set;
        }
    }
}
