/*
 * Looks up text by section and key through native reads on CPlatformInvoke, with a second reader
 * as a fallback when the first comes back empty. The two-argument iniReadVal reads through
 * HT_ReadLangINIFileWS and, on an empty result, calls iniReadENVal, which reads through
 * HT_ReadLangINIFileEXWS with a first argument of 0. The one-argument iniReadVal walks a fixed
 * list of section names in order, tries both readers for each, and returns the first non-empty
 * string. No state is kept between calls, and each read allocates its own 3072-character buffer.
 */
using System.Text;

namespace PELLELIX.Windows.Forms
{
    public class CReadINI
    {
        //
        // support for multiple languages

        public string iniReadVal(string szSection, string szKey)
        {
            // maxbytes is the size handed to the native reader, so keep it equal to the
            // StringBuilder capacity on the next line; telling the callee it may write more than
            // the buffer holds is not allowed.
            uint maxbytes = 3072;//limit changed to 3072
            StringBuilder value = new StringBuilder(3072);//limit changed to 3072
            // The native call fills value in place and its return code is not checked, so a failed
            // or missing read shows up here only as an empty string.
            CPlatformInvoke.HT_ReadLangINIFileWS( szSection, szKey, maxbytes, value);
            string strValue = "";

            strValue = System.Convert.ToString(value);
            strValue.Trim();
            // An empty result falls back to iniReadENVal with the same section and key, so a key
            // absent from the first source can still be found through the second reader.
            if (strValue == "")
            {
                strValue = iniReadENVal(szSection, szKey);
            }
            return strValue;

        }

        /// <summary>
        /// Reads one key through HT_ReadLangINIFileEXWS with a first argument of 0 and returns the
        /// filled buffer as a string. It has no fallback of its own, so it returns an empty string
        /// when the native call writes nothing.
        /// </summary>
        public string iniReadENVal(string szSection, string szKey)
        {
            uint maxbytes = 3072;//limit changed to 3072
            StringBuilder value = new StringBuilder(3072);//limit changed to 3072

            CPlatformInvoke.HT_ReadLangINIFileEXWS( 0, szSection, szKey, maxbytes, value);
            string strValue = "";

            strValue = System.Convert.ToString(value);
            strValue.Trim();
            return strValue;

        }

        /// <summary>
        /// Searches the sections in this fixed order: COMMON, ERROR, eDSmanager, FES, MSN, Outlook,
        /// NOTES, PSD, EGIS, READER, DTS, OptionPack, FingerPrint, Flash. The first non-empty value
        /// wins, so a key present in several sections resolves to the earliest one. For example, a
        /// key found only under DTS is returned after the eleven sections before it have each been
        /// tried and come back empty.
        /// </summary>
        public string iniReadVal(string strKey)
        {
            string strValue = "";
            
            strValue = iniReadVal("COMMON", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            
            // Each section is tried through both readers before the search moves on to the next
            // section, and every later section repeats this same pair of calls.
            strValue = iniReadENVal("COMMON", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            
            strValue = iniReadVal("ERROR", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("ERROR", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            

            strValue = iniReadVal("eDSmanager", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            
            strValue = iniReadENVal("eDSmanager", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            
            strValue = iniReadVal("FES", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            
            strValue = iniReadENVal("FES", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            
            strValue = iniReadVal("MSN", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("MSN", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadVal("Outlook", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("Outlook", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadVal("NOTES", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("NOTES", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadVal("PSD", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("PSD", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadVal("EGIS", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("EGIS", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            strValue = iniReadVal("READER", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            strValue = iniReadENVal("READER", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadVal("DTS", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            strValue = iniReadENVal("DTS", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadVal("OptionPack", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("OptionPack", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            //10/31/2009
            strValue = iniReadVal("FingerPrint", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            strValue = iniReadENVal("FingerPrint", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }
            //10/31/2009
            // supporting Flash Player
            strValue = iniReadVal("Flash", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            strValue = iniReadENVal("Flash", strKey);
            if (strValue.Length > 0)
            {
                return strValue;
            }

            // Reached only when every listed section gave an empty string from both readers, so
            // callers must handle an empty result.
            return "";
        }//iniReadVal


    }
}
