/*
 * Text helpers shared by the program's screens and messages.
 */
namespace FinAdmin
{
    public static class clsGeneral
    {
        /// <summary>
        /// Upper-cases the first letter and leaves the rest as it is: "maria" gives "Maria".
        /// </summary>
        public static string UppercaseFirst(string s)
        {
            if (string.IsNullOrEmpty(s))
                return string.Empty;
            return char.ToUpper(s[0]) + s.Substring(1);
        }
    }
}
