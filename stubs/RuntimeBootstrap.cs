// Stand-in for the protector's start-up hook, which the protected build called first in every
// constructor to run its tamper and debugger checks. A build from source has no work for it.
using System.Runtime.CompilerServices;

namespace DelegateBinding
{
    internal static class RuntimeBootstrap
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void uniUnJlzugesr()
        {
        }
    }
}
