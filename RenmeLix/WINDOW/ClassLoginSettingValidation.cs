/*
 * Validates the login form's customer ID, user name and password in that order and stops at the
 * first failure. On a failure it shows a localized message from the given ResourceManager, moves
 * focus to the offending box and returns the matching LoginValidationResult. OK comes back only
 * when every check passes. An exception during the checks is shown and reported as ErrorException.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using Validation;

namespace RenmeLix.WINDOW
{
    class ClassLoginSettingValidation
    {
        Cls_Validations objclsValidation = new Cls_Validations();

        public LoginValidationResult ThisValidation(TextBox aCustomerID, TextBox aUserName, TextBox aPassword, CultureInfo ci1, ResourceManager rsm1)
        {
            try
            {
                // The trimmed customer ID must have at least five characters; "  abcd " trims to
                // four and is rejected.
                if (aCustomerID.Text.Trim() == "" || aCustomerID.Text.Trim().Length < 5)
                {

                    MessageBox.Show(rsm1.GetString("ALERT.LOGIN_SETTINGS.EmptyCustomerID"), "Login TordaliaLiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    aCustomerID.Focus();
                    return LoginValidationResult.ErrorCustomerID;
                }

                #region check Illega character
                // The special-character check runs on the trimmed text, so surrounding spaces do
                // not count against the ID.
                if (objclsValidation.HasSpecialCharacters(aCustomerID.Text.Trim()))
                {

                    MessageBox.Show(rsm1.GetString("ALERT.LOGIN_SETTINGS.InvalidCustomerID"), "Login TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    aCustomerID.Focus();
                    return LoginValidationResult.ErrorCustomerID;
                }
                #endregion

                // The trimmed user name must have at least two characters.
                if (aUserName.Text.Trim() == "" || aUserName.Text.Trim().Length < 2)
                {

                    MessageBox.Show(rsm1.GetString("ALERT.LOGIN_SETTINGS.EmptyUserName"), "Login TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    aUserName.Focus();
                    return LoginValidationResult.ErrorUserName;
                }


                #region check Illega character
                if (objclsValidation.HasSpecialCharacters(aUserName.Text.Trim()))
                {

                    MessageBox.Show(rsm1.GetString("ALERT.LOGIN_SETTINGS.InvalidUserName"), "Login TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    aUserName.Focus();
                    return LoginValidationResult.ErrorUserName;
                }
                #endregion
                // The empty test uses the raw text, but the length test trims. Three spaces
                // therefore pass the first test, trim to length zero and are rejected by the
                // second.
                if (aPassword.Text == "" || aPassword.Text.Trim().Length < 2)
                {
                    MessageBox.Show(rsm1.GetString("ALERT.LOGIN_SETTINGS.EmptyPassword"), "Login TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    aPassword.Focus();
                    return LoginValidationResult.ErrorPassword;
                }

                return LoginValidationResult.OK;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
                return LoginValidationResult.ErrorException;
            }
        }






    }
}
