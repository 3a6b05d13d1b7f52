/*
 * Fills each public field of a type, given by its TypeDef row number, with a delegate of that same
 * type bound to a method whose token comes from the field's own token. The static constructor
 * caches the manifest module that BindDelegates resolves both tokens through.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace DelegateBinding
{
    internal class DelegateBinder
    {
        internal delegate void ObjectAction(object o);

        internal static Module ManifestModule;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelegateBinder()
        {
            RuntimeBootstrap.uniUnJlzugesr();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DelegateBinder()
        {
            RuntimeBootstrap.uniUnJlzugesr();
            ManifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindDelegates(int typemdt)
        {
            Type type = ManifestModule.ResolveType(33554432 + typemdt);
            FieldInfo[] fields = type.GetFields();
            MethodInfo methodInfo;
            foreach (FieldInfo fieldInfo in fields)
            {
                // A field token has table byte 0x04, so adding 0x06000000 gives table 0x0A
                // (MemberRef) with the same row number. The cast throws if that entry resolves to
                // a constructor.
                methodInfo = (MethodInfo)ManifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
                fieldInfo.SetValue(null, Delegate.CreateDelegate(type, methodInfo));
            }
        }
    }
}
