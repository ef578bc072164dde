using System;

namespace VelreTix.DomainModel
{
	/// <summary>
	/// VelreTix Status 
	/// </summary>
	public enum VelreTixStatus
	{
		/// <summary>
		/// Ok
		/// </summary>
		OK = 1000,
		/// <summary>
		/// Invalid input
		/// </summary>
		INVALID_INPUT = 1001,
		/// <summary>
		/// Invalid customer
		/// </summary>
		INVALID_CUST = 1002,
		/// <summary>
		/// Patient already added
		/// </summary>
		PATIENT_ALREADY_ADDED = 1003,
		/// <summary>
		/// Invalid confirmation code
		/// </summary>
		INVALID_CONF_CODE = 1004,
		/// <summary>
		/// Expired confirmation code
		/// </summary>
		EXPIRED_CONF_CODE = 1005,
		/// <summary>
		/// Error sending email
		/// </summary>
		ERR_SENDING_EMAIL = 1006,
		/// <summary>
		/// Error sending sms
		/// </summary>
		ERR_SENDING_SMS = 1007,
		/// <summary>
		/// Error sending push
		/// </summary>
		ERR_SENDING_PUSH = 1008,
		/// <summary>
		/// Invalid RX
		/// </summary>
		INVALID_RX = 1009,
		/// <summary>
		/// Inactive patient
		/// </summary>
		INACTIVE_PATIENT = 1010,
		/// <summary>
		/// Required email confirmation
		/// </summary>
		REQ_EMAIL_CONF = 1011,
		/// <summary>
		/// Required phone confirmation
		/// </summary>
		REQ_PHONE_CONF = 1012,
		/// <summary>
		/// Required patient confirmation
		/// </summary>
		REQ_PATIENT_CONF = 1013,
		/// <summary>
		/// Required T&C confirmation
		/// </summary>
		REQ_TERMS_CONF = 1014,
		/// <summary>
		/// Email confirmation sent
		/// </summary>
		EMAIL_CONF_SENT = 1015,
		/// <summary>
		/// SMS confirmation sent
		/// </summary>
		SMS_CONF_SENT = 1016,
		/// <summary>
		/// Invalid phone
		/// </summary>
		INVALID_PHONE = 1017,
		/// <summary>
		/// Required patient register
		/// </summary>
		REQ_PATIENT_ADD = 1018,
		/// <summary>
		/// Invalid patient communication
		/// </summary>
		INVALID_PATIENT_COMM = 1019,
		/// <summary>
		/// Invalid patient
		/// </summary>
		INVALID_PATIENT = 1020,
		/// <summary>
		/// Invalid search combination on Patient or Pharmacy
		/// </summary>
		INVALID_PHARMACY_SEARCH = 1021,
		/// <summary>
		/// Maximum allowed exceeded
		/// </summary>
		INVALID_AT_MAX_ALLOWED = 1022,
		/// <summary>
		/// No phone no email
		/// </summary>
		INVALID_NO_PHONE_NO_EMAIL = 1023,
		/// <summary>
		/// invalid statement prohibited
		/// </summary>
		INVALID_STATEMENT_PROHIBITED = 1024,
		/// <summary>
		/// Invalid failed
		/// </summary>
		INVALID_FAILED = 1025,
		/// <summary>
		/// Invalid no Rxs found on return from Retail ODS
		/// </summary>
		INVALID_NO_RXS_FOUND = 1026,
		/// <summary>
		/// Deactivated
		/// </summary>
		DEACTIVATED = 1029,
		/// <summary>
		/// Invalid no mathing email and phone
		/// </summary>
		INVALID_NO_MATCH_PHONE_EMAIL = 1030,
		/// <summary>
		/// Invalid patient is child
		/// </summary>
		INVALID_PATIENT_IS_CHILD = 1031,
		/// <summary>
		/// Invalid patient is adult
		/// </summary>
		INVALID_PATIENT_IS_ADULT = 1032,
		/// <summary>
		/// invalid customer has self
		/// </summary>
		INVALID_CUST_HAS_SELF = 1033,
		/// <summary>
		/// No results found
		/// </summary>
		NO_RESULTS_FOUND = 1034,
		/// <summary>
		/// Rfeused by inviter
		/// </summary>
		REVOKED_BY_INVITER = 1049,
		/// <summary>
		/// Patient attachment pending
		/// </summary>
		PENDING_SHRD_ATTCH = 1040,
		/// <summary>
		/// Cancelled shared attachment
		/// </summary>
		CANCELLED_SHRD_ATTCH = 1041,
		/// <summary>
		/// Accepted shared attachement
		/// </summary>
		ACCEPTED_SHRD_ATTCH = 1042,
		/// <summary>
		/// Declined attachment
		/// </summary>
		DECLINED_SHRD_ATTCH = 1043,
		/// <summary>
		/// Expired attachment
		/// </summary>
		EXPIRED_SHRD_ATTCH = 1044,
		/// <summary>
		/// Patient is pet
		/// </summary>
		INVALID_PATIENT_IS_PET = 1035,
		/// <summary>
		/// Patient is not pet
		/// </summary>
		INVALID_PATIENT_IS_NOT_PET = 1036,
		/// <summary>
		/// Email does not match any account.
		/// </summary>
		INVALID_NO_MATCH_EMAIL = 1037,
		/// <summary>
		/// Invalid first name
		/// </summary>
		INVALID_INPUT_FIRST_NAME = 1038,
		/// <summary>
		/// Invalid mixed RX list
		/// </summary>
		INVALID_MIXED_RX_LIST = 1039,
		/// <summary>
		/// Invalid registration token
		/// </summary>
		REG_INV_TKN = 1045,
		/// <summary>
		/// Expired registration token
		/// </summary>
		REG_INV_TKN_EXP = 1046,
		/// <summary>
		/// Invalid registration token. Guid is larger than phoneNumber guid or previously used to register a sub profile
		/// </summary>
		REG_INV_ITM_GUID = 1047,
		/// <summary>
		/// Invalid token registration step
		/// </summary>
		REG_INV_STP = 1048,
		/// <summary>
		/// Invalid registration. Adding a Self profile already exists
		/// </summary>
		REG_ATTACH_TYPE_SELF = 1050,
		/// <summary>
		/// Invalid registration. Adding a legal child is not allowed
		/// </summary>
		REG_ATTACH_TYPE_CHILD = 1051,
		/// <summary>
		/// Invalid registration. Adding a Pet is not allowed
		/// </summary>
		REG_ATTACH_TYPE_PET = 1052,
		/// <summary>
		/// Patient is locked and can not be registered
		/// </summary>
		REG_INV_PAT_LCK = 1053,
		/// <summary>
		/// Invalid customer with patient
		/// </summary>
		INVALID_PAT_HAS_SELF = 1054,
		/// <summary>
		/// Email has not been verified
		/// </summary>
		INVALID_EMAIL_NOT_VERIFIED = 1055,
		/// <summary>
		/// Invalid action with finalized cart
		/// </summary>
		INVALID_CART_FINALIZED = 1060,
		/// <summary>
		/// Invalid action with non-finalized cart
		/// </summary>
		INVALID_CART_NOT_FINALIZED = 1061,
		/// <summary>
		/// Invalid action with empty cart
		/// </summary>
		INVALID_CART_EMPTY = 1062,
		/// <summary>
		/// Cart update failed
		/// </summary>
		ERR_CART_UPDATE_FAILED = 1063,
		/// <summary>
		/// Cart authorization failed
		/// </summary>
		ERR_CART_AUTHORIZATION_FAILED = 1064,
		/// <summary>
		/// Error
		/// </summary>
		ERROR = 1099
	}
}
