/*
 * Stand-in for the program's hidden image holder 윫.윫, which the first commit does not hold;
 * EconomiserDataForm shows its picture on the economiser tab. The picture is a blank placeholder.
 */
using System.Drawing;

namespace 윫
{
    public static class 윫
    {
        public static Image 율()
        {
            return new Bitmap(16, 16);
        }
    }
}
