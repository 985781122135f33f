using System;

using Microsoft.Win32;
using EnCryptDecrypt;
using System.Windows.Forms;

namespace RegistryChecking
{
    public class Cls_Registry
    {
        public string SubKey
        {
            get { return subKey; }
            set { subKey = value; }
        }
        public RegistryKey BaseRegistryKey
        {
            get { return baseRegistryKey; }
            set { baseRegistryKey = value; }
        }
        public String KeyName
        {
            get { return keyName; }
            set { keyName = value; }
        }
        public Object ObjValue
        {
            get { return objvalue; }
            set { objvalue = value; }
        }

        Cls_EnCryptDecrypt objEncryptDecrypt = new Cls_EnCryptDecrypt();
        string subKey = Application.ProductName;
        RegistryKey baseRegistryKey = Registry.LocalMachine;

        string keyName;
        Object objvalue;

        /// <summary>
        /// For Storing the Register Value in Registry
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="objvalue"></param>
        public bool Create_REGKEY(string keyName, Object objvalue)
        {
            try
            {
                string val = objvalue.ToString();

                if (val == "" || val == null)
                {
                    RegistryKey regkey = Registry.CurrentUser.CreateSubKey(subKey);
                    int i = regkey.SubKeyCount;
                    if (i > 0)
                    {
                        foreach (string s in regkey.GetSubKeyNames())
                        {
                            regkey.DeleteSubKey(s);
                        }
                    }
                    RegistryKey rkey = regkey.CreateSubKey(keyName);
                    rkey.SetValue(keyName, "");
                }
                else
                {
                    string strEncKeyValue = objEncryptDecrypt.Encrypt(val);
                    RegistryKey regkey = Registry.CurrentUser.CreateSubKey(subKey);
                    RegistryKey rkey = regkey.CreateSubKey(keyName);
                    rkey.SetValue(keyName, strEncKeyValue);
                }
               

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// To Check the Registry Exists or Not for Public
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public string Check_Registry(string keyName)
        {
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(subKey);
          
            if (regkey == null)
                return null;

            try
            {
                RegistryKey rkey = regkey.OpenSubKey(keyName);
                string strEncKeyValue = rkey.GetValue(keyName).ToString();

                string strDecKeyValue = objEncryptDecrypt.Decrypt(strEncKeyValue);
                return strDecKeyValue;
               
            }
            catch(Exception)
            {
                return null;
            }

        }

        public string SearchSubKeys()
        {
            string strTemp = "";

            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(subKey);

            if (regkey == null)
                return strTemp;

            foreach (string s in regkey.GetSubKeyNames())
            {
                try
                {

                    string regKeyPath = regkey.OpenSubKey(s).ToString();
                    string[] strArr = regKeyPath.Split('\\');
                    strTemp = strArr[2].ToString();
                }

                catch (System.Security.SecurityException)
                {
                    return null;
                }
            }
            
            return strTemp;
        }
        /// <summary>
        /// To Check the Registry Exists or Not and Delete for Public
        /// </summary>
        public bool Delete_REGKEY()
        {
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(subKey);
          
            if (regkey != null)
            {
                Registry.CurrentUser.DeleteSubKeyTree(subKey);

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
