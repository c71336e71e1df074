/*
 * Converts between bool and the strings "1" and "0".
 */
namespace nich_down
{
    public class bool_to_text
    {
        /// <summary>
        /// Only "1" gives true; "0", null, "true" or any other text gives false.
        /// </summary>
        public bool to_bool(string uketori)
        {
            bool flag = false;
            if (uketori == "1")
            {
                flag = true;
            }
            if (uketori == "0")
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// true becomes "1" and false becomes "0", so the result is never empty.
        /// </summary>
        public string to_st(bool uketori)
        {
            string str = "";
            if (uketori)
            {
                str = "1";
            }
            if (!uketori)
            {
                str = "0";
            }
            return str;
        }
    }
}
