/*
 * Holds one member's full profile from the JSON API, with Newtonsoft.Json binding each property to
 * the snake_case key in its attribute. The field types follow no single rule: flags and dates are
 * mostly nullable, many keys and some dates are plain object, and WidowFlag alone is a
 * non-nullable bool. Because of that mix, a null for a nullable field becomes null, a null for an
 * object field becomes a null reference, and a null for WidowFlag throws during deserialization.
 */
using System;
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class MemberDetail
    {
        [JsonProperty("ind_key")]
        public string IndKey { get; set; }
        [JsonProperty("member_number")]
        public string MemberNumber { get; set; }
        [JsonProperty("member_type_key")]
        public string MemberTypeKey { get; set; }
        [JsonProperty("member_type")]
        public string MemberType { get; set; }
        /// <summary>
        /// Like every object-typed property here, the prospect keys keep whatever token arrives:
        /// null, a string, a boxed long or double, or a JObject/JArray. Read them with a runtime
        /// type check.
        /// </summary>
        [JsonProperty("prospect_key")]
        public object ProspectKey { get; set; }
        [JsonProperty("prospect_camp_key")]
        public object ProspectCampKey { get; set; }
        [JsonProperty("prospect_camp_cnt_key")]
        public object ProspectCampCntKey { get; set; }
        [JsonProperty("prefix_key")]
        public string PrefixKey { get; set; }
        [JsonProperty("prefix")]
        public string Prefix { get; set; }
        [JsonProperty("first_name")]
        public string FirstName { get; set; }
        [JsonProperty("last_name")]
        public string LastName { get; set; }
        [JsonProperty("middle_name")]
        public string MiddleName { get; set; }
        [JsonProperty("suffix_key")]
        public object SuffixKey { get; set; }
        [JsonProperty("suffix")]
        public string Suffix { get; set; }
        [JsonProperty("preferred_name")]
        public string PreferredName { get; set; }
        [JsonProperty("formal_name")]
        public string FormalName { get; set; }
        [JsonProperty("informal_name")]
        public string InformalName { get; set; }
        /// <summary>
        /// Nullable bool, so null means the reply gave no value and must be handled separately from
        /// false.
        /// </summary>
        [JsonProperty("allow_email_flag")]
        public bool? AllowEmailFlag { get; set; }
        [JsonProperty("denomination_key")]
        public object DenominationKey { get; set; }
        [JsonProperty("denomination")]
        public string Denomination { get; set; }
        [JsonProperty("language_key")]
        public string LanguageKey { get; set; }
        [JsonProperty("language")]
        public string Language { get; set; }
        [JsonProperty("occupation_key")]
        public object OccupationKey { get; set; }
        [JsonProperty("occupation")]
        public string Occupation { get; set; }
        [JsonProperty("education_key")]
        public object EducationKey { get; set; }
        [JsonProperty("education")]
        public string Education { get; set; }
        /// <summary>
        /// Nullable DateTime, so a JSON null or a missing key both leave null. A date string is
        /// parsed into a DateTime by Newtonsoft.
        /// </summary>
        [JsonProperty("birthdate")]
        public DateTime? Birthdate { get; set; }
        [JsonProperty("gender_key")]
        public string GenderKey { get; set; }
        [JsonProperty("gender")]
        public string Gender { get; set; }
        [JsonProperty("address1")]
        public string Address1 { get; set; }
        [JsonProperty("address2")]
        public string Address2 { get; set; }
        [JsonProperty("camp_key")]
        public string CampKey { get; set; }
        [JsonProperty("camp_number")]
        public string CampNumber { get; set; }
        [JsonProperty("camp_name")]
        public string CampName { get; set; }
        [JsonProperty("camp_cnt_key")]
        public string CampCntKey { get; set; }
        /// <summary>
        /// The only non-nullable value-type property in this class, so a JSON null here fails the
        /// whole deserialization. A missing key reads as false.
        /// </summary>
        [JsonProperty("widow_flag")]
        public bool WidowFlag { get; set; }
        /// <summary>
        /// The display lines sit alongside the separate city, state and postal fields, and nothing
        /// in this class derives one set from the other.
        /// </summary>
        [JsonProperty("address_display_line1")]
        public string AddressDisplayLine1 { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }
        [JsonProperty("address_display_line2")]
        public string AddressDisplayLine2 { get; set; }
        [JsonProperty("address_cnt_key")]
        public string AddressCntKey { get; set; }
        [JsonProperty("phone")]
        public string Phone { get; set; }
        [JsonProperty("phone_extension")]
        public string PhoneExtension { get; set; }
        [JsonProperty("phone_cnt_key")]
        public string PhoneCntKey { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("join_date")]
        public DateTime? JoinDate { get; set; }
        [JsonProperty("comment")]
        public string Comment { get; set; }
        [JsonProperty("spouse_ind_key")]
        public string SpouseIndKey { get; set; }
        [JsonProperty("spouse_member_number")]
        public string SpouseMemberNumber { get; set; }
        [JsonProperty("spouse_member_type_key")]
        public string SpouseMemberTypeKey { get; set; }
        [JsonProperty("spouse_formal_name")]
        public string SpouseFormalName { get; set; }
        /// <summary>
        /// Nullable like the other flags, so it has three possible states: true, false, or null
        /// when the reply gave none.
        /// </summary>
        [JsonProperty("spouse_paid_flag")]
        public bool? SpousePaidFlag { get; set; }
        [JsonProperty("referral_ind_key")]
        public object ReferralIndKey { get; set; }
        [JsonProperty("referral_formal_name")]
        public string ReferralFormalName { get; set; }
        [JsonProperty("church_key")]
        public string ChurchKey { get; set; }
        [JsonProperty("church_name")]
        public string ChurchName { get; set; }
        [JsonProperty("friend_church_key")]
        public object FriendChurchKey { get; set; }
        [JsonProperty("friend_church_name")]
        public string FriendChurchName { get; set; }
        /// <summary>
        /// The qualification flags and dates do not share types. CpQualifiedDate is DateTime?,
        /// while BsQualifiedDate and DsQualifiedDate are object and stay as raw tokens.
        /// </summary>
        [JsonProperty("cp_qualified_flag")]
        public bool? CpQualifiedFlag { get; set; }
        [JsonProperty("cp_qualified_date")]
        public DateTime? CpQualifiedDate { get; set; }
        [JsonProperty("cp_media_flag")]
        public bool? CpMediaFlag { get; set; }
        [JsonProperty("bs_qualified_flag")]
        public bool? BsQualifiedFlag { get; set; }
        /// <summary>
        /// Under Newtonsoft's default settings, an ISO-style date string in this object field
        /// arrives as a boxed DateTime and any other string arrives as a string. Callers should
        /// test for both.
        /// </summary>
        [JsonProperty("bs_qualified_date")]
        public object BsQualifiedDate { get; set; }
        [JsonProperty("ds_qualified_flag")]
        public bool? DsQualifiedFlag { get; set; }
        [JsonProperty("ds_qualified_date")]
        public object DsQualifiedDate { get; set; }
        [JsonProperty("relationship_type_key")]
        public string RelationshipTypeKey { get; set; }
        [JsonProperty("relationship_type_name")]
        public string RelationshipTypeName { get; set; }
        [JsonProperty("title")]
        public object Title { get; set; }
        [JsonProperty("last_contact_date")]
        public object LastContactDate { get; set; }
        [JsonProperty("prospect_met_key")]
        public object ProspectMetKey { get; set; }
        [JsonProperty("friend_key")]
        public object FriendKey { get; set; }
        [JsonProperty("frd_friend_type")]
        public object FrdFriendType { get; set; }
        [JsonProperty("frd_referral_formal_name")]
        public string FrdReferralFormalName { get; set; }
        /// <summary>
        /// PaidDate is object while PaidFlag is bool?, so the flag can be read directly but the
        /// date needs a type check.
        /// </summary>
        [JsonProperty("paid_date")]
        public object PaidDate { get; set; }
        [JsonProperty("paid_flag")]
        public bool? PaidFlag { get; set; }
        /// <summary>
        /// Four of the five last-update stamps are DateTime?; the fax stamp is object and keeps its
        /// raw token.
        /// </summary>
        [JsonProperty("ind_last_update_date")]
        public DateTime? IndLastUpdateDate { get; set; }
        [JsonProperty("adr_last_update_date")]
        public DateTime? AdrLastUpdateDate { get; set; }
        [JsonProperty("eml_last_update_date")]
        public DateTime? EmlLastUpdateDate { get; set; }
        [JsonProperty("phn_last_update_date")]
        public DateTime? PhnLastUpdateDate { get; set; }
        [JsonProperty("fax_last_update_date")]
        public object FaxLastUpdateDate { get; set; }
        [JsonProperty("scripture_blitz_flag")]
        public bool? ScriptureBlitzFlag { get; set; }
        [JsonProperty("related_organization")]
        public string RelatedOrganization { get; set; }
        [JsonProperty("related_organization_key")]
        public string RelatedOrganizationKey { get; set; }
        [JsonProperty("related_organization_chu_key")]
        public string RelatedOrganizationChuKey { get; set; }
        /// <summary>
        /// Kept as a string rather than a Uri, so no format check happens when the reply is read.
        /// </summary>
        [JsonProperty("image_url_path")]
        public string ImageUrlPath { get; set; }
        /// <summary>
        /// Nullable, so a JSON null or an absent key leaves null.
        /// </summary>
        [JsonProperty("last_login")]
        public DateTime? LastLogin { get; set; }
    }
}
