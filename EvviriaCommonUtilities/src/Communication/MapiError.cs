using System;

namespace Evviria.Common.Utilities.Communication
{
    /// <summary>
    /// Enumeration containing a list of known MAPI errors.
    /// </summary>
    public enum MapiError
    {
        /// <summary>
        /// No error.
        /// </summary>
        SUCCESS_SUCCESS = 0,
        /// <summary>
        /// The user cancelled one of the dialog boxes.
        /// </summary>
        MAPI_USER_ABORT = 1,
        /// <summary>
        /// The user canceled one of the dialog boxes.
        /// </summary>
        MAPI_E_USER_ABORT = 1,
        /// <summary>
        /// Unknown MAPI failure.
        /// </summary>
        MAPI_E_FAILURE = 2,
        /// <summary>
        /// Login failure--no default logon and MAPI_LOGON_UI was not set in flFlags.
        /// </summary>
        MAPI_E_LOGIN_FAILURE = 3,
        /// <summary>
        /// Login failure--no default logon and MAPI_LOGON_UI was not set in flFlags.
        /// </summary>
        MAPI_E_LOGON_FAILURE = 3,
        /// <summary>
        /// Disk full.
        /// </summary>
        MAPI_E_DISK_FULL = 4,
        /// <summary>
        /// Insufficient memory.
        /// </summary>
        MAPI_E_INSUFFICIENT_MEMORY = 5,
        /// <summary>
        /// Buffer too small.
        /// </summary>
        MAPI_E_BLK_TOO_SMALL = 6,
        /// <summary>
        /// Too many sessions open.
        /// </summary>
        MAPI_E_TOO_MANY_SESSIONS = 8,
        /// <summary>
        /// Too many file attachments specified.
        /// </summary>
        MAPI_E_TOO_MANY_FILES = 9,
        /// <summary>
        /// Too many recipients specified.
        /// </summary>
        MAPI_E_TOO_MANY_RECIPIENTS = 10,
        /// <summary>
        /// Attachment could not be found.
        /// </summary>
        MAPI_E_ATTACHMENT_NOT_FOUND = 11,
        /// <summary>
        /// Attachment could not be opened.
        /// </summary>
        MAPI_E_ATTACHMENT_OPEN_FAILURE = 12,
        /// <summary>
        /// Attachment could not be written to a temporary file.
        /// </summary>
        MAPI_E_ATTACHMENT_WRITE_FAILURE = 13,
        /// <summary>
        /// A recipient did not appear in the address list
        /// </summary>
        MAPI_E_UNKNOWN_RECIPIENT = 14,
        /// <summary>
        /// The type of a recipient was not MAPI_TO, MAPI_CC, or MAPI_BCC.
        /// </summary>
        MAPI_E_BAD_RECIPTYPE = 15,
        /// <summary>
        /// No messages were found.
        /// </summary>
        MAPI_E_NO_MESSAGES = 16,
        /// <summary>
        /// The value in the ulFlags field is unrecognized.
        /// </summary>
        MAPI_E_INVALID_MESSAGE = 17,
        /// <summary>
        /// In a send operation, the text in the lpszNoteText field is greater than 64K.
        /// </summary>
        MAPI_E_TEXT_TOO_LARGE = 18,
        /// <summary>
        /// Invalid session.
        /// </summary>
        MAPI_E_INVALID_SESSION = 19,
        /// <summary>
        /// File type not supported.
        /// </summary>
        MAPI_E_TYPE_NOT_SUPPORTED = 20,
        /// <summary>
        /// Ambiguous recipient.
        /// </summary>
        MAPI_E_AMBIGUOUS_RECIPIENT = 21,
        /// <summary>
        /// Ambiguous recipient.
        /// </summary>
        MAPI_E_AMBIG_RECIP = 21,
        /// <summary>
        /// Message in use.
        /// </summary>
        MAPI_E_MESSAGE_IN_USE = 22,
        /// <summary>
        /// Network failure.
        /// </summary>
        MAPI_E_NETWORK_FAILURE = 23,
        /// <summary>
        /// A field was not specified correctly.
        /// </summary>
        MAPI_E_INVALID_EDITFIELDS = 24,
        /// <summary>
        /// One or more of the recipients were invalid or did not resolve to any address.
        /// </summary>
        MAPI_E_INVALID_RECIPS = 25,
        /// <summary>
        /// Not supported.
        /// </summary>
        MAPI_E_NOT_SUPPORTED = 26
    }
}
