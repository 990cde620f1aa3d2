using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains details about company password policy.
    /// </summary>
    [Serializable()]
    public class PasswordPolicyDetails : BaseDataClass
    {
        /// <summary>
        /// Every property here is writable and marks the row dirty when set.
        /// </summary>
        public PasswordPolicyDetails()
            : base()
        {
            _dataClassTypeGuid = new Guid("1f024c6c-5bcf-4f71-afa2-bbbf0327d2d8");
        }

        public PasswordPolicyDetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1f024c6c-5bcf-4f71-afa2-bbbf0327d2d8");
        }

        /// <summary>
        /// Determines the amount of time in seconds after which a user's account should be unlocked automatically.
        /// </summary>
        public int AutoUnlockSeconds
        {
            // Value is in seconds, for example 900 for a fifteen minute unlock.
            get { return ((int)(GetValue("int","AutoUnlockSeconds"))); }
            set { SetValue("int", "AutoUnlockSeconds", value); }
        }

        /// <summary>
        /// When the value is equal to true, the password must contain the characters in the user account name.
        /// </summary>
        public bool ContainAccountName
        {
            get { return ((bool)(GetValue("bool","ContainAccountName"))); }
            set { SetValue("bool", "ContainAccountName", value); }
        }

        /// <summary>
        /// Password policy dictionary file path.
        /// </summary>
        public string DictionaryFilePath
        {
            get { return ((string)(GetValue("string","DictionaryFilePath"))); }
            set { SetValue("string", "DictionaryFilePath", value); }
        }

        /// <summary>
        /// Determines whether credential lockout is enabled.
        /// </summary>
        public bool EnableCredentialLockout
        {
            get { return ((bool)(GetValue("bool","EnableCredentialLockout"))); }
            set { SetValue("bool", "EnableCredentialLockout", value); }
        }

        /// <summary>
        /// Determines the number of unsuccessful login attempts before the account is locked out.
        /// </summary>
        public int MaxLogonAttempts
        {
            // Only meaningful together with EnableCredentialLockout; this class does not check the
            // two against each other.
            get { return ((int)(GetValue("int","MaxLogonAttempts"))); }
            set { SetValue("int", "MaxLogonAttempts", value); }
        }

        /// <summary>
        /// Determines the minimum number of characters required to generate the password.
        /// </summary>
        public int MinimumLength
        {
            // No range check is made here; any int, including zero or negative, is stored as
            // given.
            get { return ((int)(GetValue("int","MinimumLength"))); }
            set { SetValue("int", "MinimumLength", value); }
        }

        /// <summary>
        /// The number of mandatory non-alphabetical characters in the password.
        /// </summary>
        public int NumOfNonAlphabeticCharacter
        {
            get { return ((int)(GetValue("int","NumOfNonAlphabeticCharacter"))); }
            set { SetValue("int", "NumOfNonAlphabeticCharacter", value); }
        }

    }

}
