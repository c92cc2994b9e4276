using System;
using System.Runtime.InteropServices;

namespace AccountManager
{
    #region "GhostScript Delegates"
    /// <summary>
    /// Callback for the standard input, output and error streams
    /// </summary>
    /// <param name="handle">The handle from std.x</param>
    /// <param name="strptr">The pointer to a char array</param>
    /// <param name="count">The count on the pointer</param>
    /// <returns>The std value</returns>
    public delegate Int32 StdioCallBack(IntPtr handle, IntPtr strptr, Int32 count);

    #endregion

    #region "GhostScript Structures"
    /// <summary>
    /// GhostScriptRevision struct is a struct that
    /// specifies the revision of product.
    /// </summary>
    public struct GhostScriptRevision
    {
        /// <summary>
        /// The product information
        /// </summary>
        public string ProductInformation;
        /// <summary>
        /// The copyright information
        /// </summary>
        public string CopyrightInformations;
        /// <summary>
        /// The revision of the product
        /// </summary>
        public int intRevision;
        /// <summary>
        /// The revision date of the product
        /// </summary>
        public int intRevisionDate;
    }

    /// <summary>
    /// GS_Revision struct is a struct that
    /// specifies the revision of product.
    /// Is a struct defined for getting the int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct GS_Revision
    {
        /// <summary>
        /// The product information
        /// </summary>
        public IntPtr strProduct;
        /// <summary>
        /// The copyright information
        /// </summary>
        public IntPtr strCopyright;
        /// <summary>
        /// The revision of the product
        /// </summary>
        public int intRevision;
        /// <summary>
        /// The revision date of the product
        /// </summary>
        public int intRevisionDate;
    }
    #endregion
}
