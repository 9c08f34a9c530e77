// Stand-in for the maker's presentation framework, which can't be had.

namespace Verion
{
    /// <summary>
    /// The no-value input and output of a step.
    /// </summary>
    public struct Void
    {
    }
}
