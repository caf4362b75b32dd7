// Stand-in for the licence check: it always refuses.
namespace CADPak
{
    public static class Util { public static bool Abilita(string modulo) => false; }
}
