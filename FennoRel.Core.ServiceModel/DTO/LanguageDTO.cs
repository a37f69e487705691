/*
 * Maps one language row of the Lang table, keyed by LCID and holding display names, flags, month
 * and day names, date formats and separators as strings.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO {
    [Alias("Lang")]
    public class LanguageDTO {

        /// <summary>
        /// LCID is a primary key without AutoIncrement, so inserts keep the value the caller sets.
        /// </summary>
        [PrimaryKey]
        public int LCID { get; set; }
        public string LangName { get; set; }
        public string LangNameLocal { get; set; }
        public bool QstEnable { get; set; }
        public string FlagIcon16px { get; set; }
        public bool QstWebSiteTranslate { get; set; }
        public bool IsTranslated { get; set; }
        /// <summary>
        /// SQL_LANGUAGE and dotNetSupport keep their exact names as column names, since no Alias
        /// renames them.
        /// </summary>
        public string SQL_LANGUAGE { get; set; }
        public int? DateFirst { get; set; }
        public string Months { get; set; }
        public string Shortmonths { get; set; }
        public string Days { get; set; }
        public string DateFormat { get; set; }
        public string DateFormatGenerel { get; set; }
        public string DateFormatLong { get; set; }
        public string ISO { get; set; }
        public string ISO2 { get; set; }
        public string DecimalSeperator { get; set; }
        public string ThousandSeparator { get; set; }
        public bool dotNetSupport { get; set; }        
    }    
}
