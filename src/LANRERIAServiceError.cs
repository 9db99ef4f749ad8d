using System;
using System.Linq;
using System.Runtime.Serialization;


namespace ZalnoDor
{
    /// <summary>
    /// General list of message/error which can be passed across from server to client
    /// Error : General non-critical error. Further details will be available in message
    /// LicenseNotAvailable : All license seats are currently occupied
    /// LicenseExpired : The license for the current session has expired, so the session is no longer valid
    /// AuthenticationFailed : Username and password or combination entered is wrong
    /// MaxLoginAttemptExceeded : User has exceeded maximum number of attempts to login
    /// MaxNumberOfSessionExceeded : Maximum number of session as specified by the license has been reached concurrent sessions must close atleast one session before logging in
    /// MaxNumberOfUsersExceeded : Number of users configured for current database have been exceeded
    /// MaxNumberOfCompaniesExceeded : Number of companies configured for current database have been exceeded
    /// EMaxNumberOfBranchesExceeded : Number of branches configured for current database have been exceeded
    /// EDbConnectionError : Unable to connect to database, check the database connection string in web.config
    /// EConfigurationFileNotFound : General catch all error in case configuration file is not found
    /// EInvalidSession : Indicates that the requesting client does not have a valid session. Create a session by calling StartSession() and try again
    /// InvalidHeader : Indicates that user tried to call any method without setting header
    /// EInvalidParameter : Indicates that one of the parameters being passed is not valid. Details should be provided in the message for the corresponding error
    /// ESizeExceeded : Array of data passed crossed the maximum limit. Break the data into batches and call again
    /// EVoucherExists : Indicates that the voucher being saved already exists
    /// EVoucherNumberNotGenerated : Indicates taht voucher number could not be generated
    /// EURLNotExistsOrActionInvalid : Indicates the url is not valid or the url action is invalid for the current user
    /// EURLUsed : Indicates that the url has already been used once and is now invalid
    /// EURLExpired : Indicates that the url has expired as the time limit has exceeded
    /// EChatUserNotFound : Chat user has not logged in OR wrong chat user id; if chat user id is null or empty only lanreria user can invoke chat
    /// EChatUserAlreadyLoggedIn : Chat user is already logged on a different client
    /// EUserAlreadyLoggedIn : Lanreria user is already logged on a different client
    /// InvalidInput : Parameter passed to the method is incorrect
    /// -------- Success Messages
    /// Success : No errors found
    /// SLicenseRenewReminder : License is due for renewal and will expire soon. Please contact support
    /// SLicenseGracePeriod : License has expired but is still within the grace period; details of the grace period will be mentioned in the message
    /// </summary>
    [DataContract]
    [System.Reflection.Obfuscation(ApplyToMembers=true)]
    public enum LANRERIAServiceError
    {
        #region Error Codes - No Need to Handle as CommunicationException
        /// <summary>
        /// Error is 0, the default value of the enum, so an unset or missing status reads as a
        /// failure.
        /// </summary>
        [EnumMember]
        Error = 0,
        [EnumMember]
        LicenseNotAvailable = 1,
        [EnumMember]
        LicenseExpired = 2,
        [EnumMember]
        AuthenticationFailed = 3,
        [EnumMember]
        MaxLoginAttemptExceeded = 4,
        [EnumMember]
        MaxNumberOfSessionExceeded = 5,        
        [EnumMember]
        MaxNumberOfUsersExceeded = 6,
        [EnumMember]
        MaxNumberOfCompaniesExceeded = 7,
        [EnumMember]
        EMaxNumberOfBranchesExceeded = 8,
        [EnumMember]
        EDbConnectionError = 9,
        [EnumMember]
        EConfigurationFileNotFound = 10,
        /// <summary>
        /// Returned when no valid session exists; the client must call StartSession() before
        /// retrying.
        /// </summary>
        [EnumMember]
        EInvalidSession = 11,
        [EnumMember]
        EInvalidParameter = 12,
        /// <summary>
        /// The client should split its data into batches no larger than the endpoint's
        /// MaxArrayLength and call again.
        /// </summary>
        [EnumMember]
        ESizeExceeded = 13,
        [EnumMember]
        EVoucherExists = 14,
        [EnumMember]
        EVoucherNumberNotGenerated = 15,
        [EnumMember]
        EURLNotExistsOrActionInvalid = 16,
        [EnumMember]
        EURLUsed = 17,
        [EnumMember]
        EURLExpired = 18,
        [EnumMember]
        EChatUserNotFound = 19,
        [EnumMember]
        EChatUserAlreadyLoggedIn = 20,
        [EnumMember]
        EUserAlreadyLoggedIn = 21,
        [EnumMember]
        NoUserToAuthorise = 22,
        [EnumMember]
        ServerConfigurationNotAvailable = 23, 
        [EnumMember]
        InvalidHeader = 24,
        /// <summary>
        /// New error codes must stay below 8000, or Succeeded will treat them as success.
        /// </summary>
        [EnumMember]
        InvalidInput = 25,
        #endregion
        #region Success Codes
        /// <summary>
        /// Every code from 8000 upward is treated as success by Succeeded and Failed, so new
        /// success or warning codes belong here, above 8000.
        /// </summary>
        [EnumMember]
        Success = 8000,
        [EnumMember]
        SDbConnectionEstablished = 8001,
        [EnumMember]
        SLicenseRenewReminder = 8002,
        /// <summary>
        /// Counts as success even though the license has expired; callers that must warn the user
        /// need to check this value themselves.
        /// </summary>
        [EnumMember]
        SLicenseGracePeriod = 8003,
        #endregion
    }
}
