/*
 * Byte-backed kinds start at 1, so default(SymmetryKind) is 0, an unnamed value.
 */
namespace SymmetryKinds
{
    internal enum SymmetryKind : byte
    {
        PUBLIC = 1,
        CONE = 2,
        SYMMETRIC = 3,
        UNSYMMETRIC = 4,
    }
}
