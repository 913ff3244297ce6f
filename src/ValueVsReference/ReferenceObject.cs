/*
 * Class with one int field starting at zero; every copied reference sees the same field.
 */
namespace ValueVsReference
{
    public class ReferenceObject
    {
        public int i = 0;
    }
}
