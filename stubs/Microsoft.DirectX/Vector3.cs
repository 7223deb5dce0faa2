// Stand-in for Managed DirectX's Vector3, which runs on Windows alone: only the fields that this library uses.
namespace Microsoft.DirectX
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;
    }
}
