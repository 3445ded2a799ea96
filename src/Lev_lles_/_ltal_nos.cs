/*
 * Holds one shared Beállítások instance, created before the class is first used.
 */
namespace Levélleső
{
    class Általános
    {
        public static Beállítások beállítások = new Beállítások();
    }
}
