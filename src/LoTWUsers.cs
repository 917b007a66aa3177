using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        /// <summary>
        /// Always returns false, so no callsign is ever reported as being in this list.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
