/*
 * Struct with one int field; assigning it or passing it by value copies it.
 */
namespace ValueVsReference
{
    public struct ValueObject
    {
        public int i;
    }
}
