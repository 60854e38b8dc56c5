/*
 * Declares the COM interfaces that the tree code uses to read a node's value, its numbered
 * attributes and its child elements. The TypeIdentifier and Guid attributes make these local
 * copies that the runtime treats as equivalent to interop types with the same GUIDs. Each call
 * goes to the COM object through its listed dispatch ID.
 */
namespace BelneLia.AspenPlus.Happ
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, ComImport, Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
    public interface IHNode
    {
        /// <summary>
        /// Callers omit the optional force argument by passing Type.Missing.
        /// </summary>
        [IndexerName("Value"), DispId(1610743814)]
        object this[[MarshalAs(UnmanagedType.Struct), In, Optional] object force] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// This get and the set below share one DispId because together they form one parameterized
        /// property, which C# can only declare as separate accessor methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AttributeValue([In] short attrnumber, [MarshalAs(UnmanagedType.Struct), In, Optional] object force);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1610743820)]
        void set_AttributeValue([In] short attrnumber, [MarshalAs(UnmanagedType.Struct), In, Optional] object force, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [DispId(1610743826)]
        IHNodeCol Elements { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743826)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    [Guid("89E81F60-019A-11D0-9BE7-0000C05375D5"), TypeIdentifier, DefaultMember("Item"), ComImport]
    public interface IHNodeCol : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumeration member; the custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator, so foreach works on the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
