/*
 * Maps countries, their states and counties, and currencies to tables through OrmLite Alias names.
 * Counties and states point at a country through CountryId; a county may also point at a state
 * through the nullable CountryStateId while keeping its own StateName column.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO {
    [Alias("Country")]
    public class CountryDTO {

        /// <summary>
        /// CountryId has no AutoIncrement, so inserts use the value the caller sets.
        /// </summary>
        [PrimaryKey]
        public int CountryId { get; set; }
        public string CountryCd { get; set; }
        public string CountryName { get; set; }
        public string Iso2Cd { get; set; }
        public string Iso3Cd { get; set; }
        public int? MajorLCID { get; set; }
        public string FlagImage16px { get; set; }
        public string FlagIcon16px { get; set; }
        public int? ExternalNum { get; set; }
        public string ExternalCd { get; set; }
        public int? BuildNo { get; set; }
        public int? SalestaxMethod { get; set; }
        /// <summary>
        /// HasState, HasCounty and PublicNumRequired are int?, not bool, so each can be null or any
        /// integer.
        /// </summary>
        public int? HasState { get; set; }
        public int? HasCounty { get; set; }
        public int? PublicNumRequired { get; set; }
        public bool EuCountry { get; set; }        
    }
    
    [Alias("CountryCounty")]
    public class CountyDTO {

        [AutoIncrement]
        [Alias("CountryCountyId")]
        [PrimaryKey]
        public int Id { get; set; }
        public int CountryId { get; set; }
        public string CountyName { get; set; }
        public string StateName { get; set; }
        public int? CountryStateId { get; set; }
    }

    [Alias("CountryState")]
    public class StateDTO {

        [PrimaryKey]
        [AutoIncrement]
        [Alias("CountryStateId")]
        public int Id { get; set; }
        public int CountryId { get; set; }
        public string StateName { get; set; }
        public string StateAbbreviation { get; set; }
    }

    [Alias("currency")]
    public class CurrencyDTO {

        /// <summary>
        /// CurrencyID is also supplied by the caller; Name and Blocked read the CurrencyName and
        /// IsBlocked columns.
        /// </summary>
        [PrimaryKey]
        [Alias("CurrencyID")]
        public int Id { get; set; }

        [Alias("CurrencyName")]
        public string Name { get; set; }
        public string IsoCode { get; set; }
        public string CurrencyUnit { get; set; }
        public string CurrencyFraction { get; set; }
        public string CurrencyUnitPlural { get; set; }
        public string CurrencyFractionPlural { get; set; }
        
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }
    }
}
