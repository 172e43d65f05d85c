/*
 * Stand-in for the program's hidden string holder a.b, which the first commit does not hold.
 * Each method returns its own name as a fixed token; no text is decoded (DESIGN.md section 3).
 */
namespace a
{
    public static class b
    {
        public static string 엩옑() { return "엩옑"; }
        public static string 엩옝() { return "엩옝"; }
        public static string 엩옫() { return "엩옫"; }
        public static string 엩옵() { return "엩옵"; }
    }
}
