/*
 * Wraps one LaosypComUserData value in its only member, a settable property named data.
 */
namespace Obsalin
{
    public class LaosypComUser
    {
        public LaosypComUserData data { get; set; }
    }
}
