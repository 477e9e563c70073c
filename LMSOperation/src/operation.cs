/*
 * Declares byte-sized flag values for kinds of operation.
 */
using System;

namespace LMS.Operation
{
    [Flags]
    enum Operation : byte
    {
        Operation = 1,
        EditOperation = 16,
        DeletaOperation = 2,
        /// <summary>
        /// Value 3 has the same bits as Operation | DeletaOperation.
        /// </summary>
        OtherOperation = 3,
    }
}
