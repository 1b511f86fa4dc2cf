using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Evviria.Common.Utilities.Validator;


namespace Evviria.Common.Utilities.Controls
{
    /// <summary>
    /// A TextBox assumed to contain one or more e-mail addresses.  The <see cref="MinCount"/> and
    /// <see cref="MaxCount"/> properties are used to set acceptable limits for the number of e-mail addresses
    /// in the textbox.  Empty addresses are ignored.  If all are empty, then the count is zero.
    /// </summary>
    public class EMailAddressTextBox : ValidatedTextBox
    {
        /// <summary>
        /// Both bounds are inclusive. Null means no limit on that side.
        /// </summary>
        private int? _minCount, _maxCount = null;

        [EditorBrowsable()]
        public int? MinCount
        {
            get { return this._minCount; }
            // The symbol and event update as soon as a limit changes, not only on the next edit.
            set { this._minCount = value; RevalidateContent(); }
        }

        [EditorBrowsable]
        public int? MaxCount
        {
            get { return this._maxCount; }
            set { this._maxCount = value; RevalidateContent(); }
        }

        public IEnumerable<MailAddress> MailAddresses
        {
            get
            {
                foreach (var maString in this.MailAddressCandidates)
                {
                    if (EMailAddressValidator.IsValid(maString))
                    {
                        // Candidates that fail validation are skipped silently rather than
                        // throwing from the MailAddress constructor.
                        yield return new MailAddress(maString);
                    }
                }
            }
        }

        private IEnumerable<string> MailAddressCandidates
        {
            // Empty entries are dropped, so ";;" counts as zero addresses. Entries of spaces only
            // are kept and then fail validation.
            get { return this.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        public EMailAddressTextBox()
        {
            // remember that we're inheriting from the validating textbox which does all the work for filling in the
            // validation label.
            ValidContent = CalculateIsValid();
            UpdateValidationStatePictureBox();
        }

        private IEnumerable<string> MailAddressStrings
        {
            get { return this.Text.Split(new char[] { ';' }); }
        }

        /// <summary>
        /// Override that determines that all of the email addresses are valid.  Any that are invalid
        /// cause the validation to fail.
        /// </summary>
        /// <returns><c>true</c> if all addresses are valid.</returns>
        protected override bool CalculateIsValid()
        {
            var addressCandidates = this.MailAddressCandidates;
            // Each Count() splits Text again. With no limits and no entries, All returns true, so
            // an empty box is valid here, unlike in the base class.
            if (!this.MinCount.HasValue || addressCandidates.Count() >= this.MinCount.Value)
            {
                if (!this.MaxCount.HasValue || addressCandidates.Count() <= this.MaxCount.Value)
                {
                    return addressCandidates.All(ma => EMailAddressValidator.IsValid(ma));
                }
            }
            return false;
        }
    }
}
