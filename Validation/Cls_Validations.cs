using System.Windows.Forms;

namespace Validation
{
    public  class Cls_Validations
    {
        public bool HasSpecialCharacters(string strToCheck)
        {
            System.Text.RegularExpressions.Regex objAlphaNumericPattern = 
           new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9]|\\s");
            return (objAlphaNumericPattern.IsMatch(strToCheck));
        }

        public void funCheckSpacialChar(KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' || e.KeyChar == '!' || e.KeyChar == '"' || e.KeyChar == '#' || e.KeyChar == '$' || e.KeyChar == '%' || e.KeyChar == '&' || e.KeyChar == '\'' || e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '*' || e.KeyChar == '+' || e.KeyChar == ',' || e.KeyChar == '-' || e.KeyChar == '.' || e.KeyChar == '/' || e.KeyChar == ':' || e.KeyChar == ';' || e.KeyChar == '<' || e.KeyChar == '=' || e.KeyChar == '>' || e.KeyChar == '?' || e.KeyChar == '@' || e.KeyChar == '[' || e.KeyChar == '\\' || e.KeyChar == ']' || e.KeyChar == '^' || e.KeyChar == '_' || e.KeyChar == '`' || e.KeyChar == '{' || e.KeyChar == '|' || e.KeyChar == '}' || e.KeyChar == '~')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        public void funCheckSpace(KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
