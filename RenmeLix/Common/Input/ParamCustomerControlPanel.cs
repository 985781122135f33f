/*
 * Returns the customer control panel address; appending string.Empty turns a null address into an
 * empty string.
 */
namespace RenmeLix.Common.Input
    {
    internal class ParamCustomerControlPanel
        {
        internal string BindAndGetCustomerControlPanelParameters(string aPartnerCode, string aUserName,string aPassword)
            {
            return ServerAddress.CustomerControlPanel + string.Empty;
            }
       
        }
    }
