/*
 * Holds a static list of language names; GetLanguages rebuilds it with English only on each call
 * and returns it.
 */
using System.Collections;

namespace RenmeLix.Common
{
    class ClassLanguages
    {
        public static ArrayList ALLanguages = GetLanguages();

        public static ArrayList GetLanguages()
        {
            ALLanguages = new ArrayList();
            ALLanguages.Add("English");

            return ALLanguages;
        }
    }
}
