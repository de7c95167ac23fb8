namespace TheHoldCommon.Support
{
    /// <summary>
    /// конвертации ip адреса в integer
    /// </summary>
    public static class IpToInt
    {
        /// <summary>
        /// конвертация ip адреса в integer
        /// </summary>
        /// <param name="inIp">ip адрес в строковой форме</param>
        /// <returns>ip адрес в целочисленной форме</returns>
        public static int ToInt(string inIp)
        {
            string[] parts = inIp.Split('.');
            if (parts.Length != 4)
                return -1;
            int result;
            // Parts are not range-checked, and int.Parse throws on non-numbers.
            result = int.Parse(parts[0]);
            for (int i = 1; i < 4; ++i)
            {
                result <<= 8;
                result += int.Parse(parts[i]);
            }
            return result;
        }

        /// <summary>
        /// конвертация integer в ip адрес
        /// </summary>
        /// <param name="inIp">ip адрес в целочисленной форме</param>
        /// <returns>ip адрес в строковой форме</returns>
        public static string ToString(int inIp)
        {
            // Builds from the lowest byte upward, prepending, so it reverses ToInt for any value.
            string result = (inIp & 0xFF).ToString();
            for (int i = 1; i < 4; ++i)
            {
                result = ((inIp >> 8 * i) & 0xFF) + "." + result;
            }
            return result;
        }
    }
}
