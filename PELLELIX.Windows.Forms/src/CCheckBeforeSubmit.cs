/*
 * Checks passwords typed into a form before they are used. checkEncryptPswd vets a new password
 * and its confirmation, and checkDecryptPswd vets a password against an encrypted text block. Both
 * call native routines through CPlatformInvoke and stop at the first failed check. On a failure
 * they show a modal error MessageForm built from INI string keys and return false, so true means
 * every check passed.
 */
using System;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
	internal class CCheckBeforeSubmit
	{
		/// <summary>
		/// Shared by all instances. Each failed check replaces it with a fresh dialog, so it holds
		/// only the last one shown.
		/// </summary>
		private static MessageForm message;

		/// <summary>
		/// The checks run in a fixed order: empty, then mismatch, then the native rule check on the
		/// confirmed value. An empty confirmation paired with a non-empty password fails as a
		/// mismatch.
		/// </summary>
		public bool checkEncryptPswd(string szFormTitle, string szPswd, string szPswdConfirm, string _szHelpTopic)
		{
			//Check for empty (new) password
			if (szPswd == "")
			{
				message = new MessageForm(szFormTitle, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
				message.SetDescriptionString("");
				message.AddDescriptionAfterINIString("lbPswrdEmpty");
				message.SetHelpTopic(_szHelpTopic);
				message.ShowDialog();
				return false;
			}

			//Ckeck if password and password confirmation match
			if (szPswd != szPswdConfirm) 
			{
				message = new MessageForm(szFormTitle, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
				message.SetDescriptionString("");
				message.AddDescriptionAfterINIString("lbPswdMismatch");
				message.SetHelpTopic(_szHelpTopic);
				message.ShowDialog();
				return false;
			}
            
			//If New & Confirm password are the same, check for Illegal password
			//Check for password correctness
			if (szPswd == szPswdConfirm)
			{
				Int64 hr = -1;
				hr = CPlatformInvoke.HT_ValidatePasswordW(szPswdConfirm);
				if (hr != CPlatformInvoke.HT_Success)
				{
					message = new MessageForm(szFormTitle, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
					message.SetDescriptionString("");
					message.AddDescriptionAfterINIString("lbPswdIncorrect");
					// Two blank lines separate the error text from the password rule text appended
					// next.
					message.AddDescriptionLine();
					message.AddDescriptionLine();
					message.AddDescriptionAfterINIString("stPswdRule");
					message.SetHelpTopic(_szHelpTopic);
					message.ShowDialog();
					return false;
				}
			}
			return true;
		}

		public bool checkDecryptPswd(string szFormTitle, string szPswd, string szEncryptedCipher, string _szHelpTopic)
		{
			Int64 hr = -1;
			// Format rules are checked first, so a password that breaks them is reported as wrong
			// without the cipher being tested.
			hr = CPlatformInvoke.HT_ValidatePasswordW(szPswd);

			//Check for Incorrect Password
			if (hr != CPlatformInvoke.HT_Success)
			{
				message = new MessageForm(szFormTitle, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
				message.SetDescriptionString("");
				message.AddDescriptionAfterINIString("lbPswdWrong");
				message.SetHelpTopic(_szHelpTopic);
				message.ShowDialog();
				return false;
			}

			//To Test password against the file ciphers
			UInt32 RV = 1;
			UInt32 puCCID = 0;
			// These lengths are .NET character counts (UTF-16 units), not byte counts, and a null
			// cipher string throws NullReferenceException here.
			UInt32 uiFSCipherBlkLen = (UInt32)szEncryptedCipher.Length;
			UInt32 uiPasswordLen = (UInt32)szPswd.Length;
			RV = CPlatformInvoke.HTCA_CheckEncryptedTextBlock(szEncryptedCipher, uiFSCipherBlkLen, szPswd, uiPasswordLen, 
			1, 1, null, ref puCCID, true);
			// Only this exact pair of results is treated as a wrong password. Any other return
			// code or ID falls through to true.
			if ((RV == 0) && puCCID == 1301)
			{
				message = new MessageForm(szFormTitle, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
				message.SetDescriptionString("");
				message.AddDescriptionAfterINIString("lbPswdWrong");
				message.SetHelpTopic(_szHelpTopic);
				message.ShowDialog();
				return false;
			}
			return true;
		}
	}
}
