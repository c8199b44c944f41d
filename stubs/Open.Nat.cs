// Stand-in for the Open.NAT package, which NuGet here does not serve. The code uses its
// namespace and calls none of its members, so it declares the namespace alone.
namespace Open.Nat;
