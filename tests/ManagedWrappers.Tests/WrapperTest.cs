/*
 * Checks the managed vector and matrix wrappers against doubles placed in unmanaged memory.
 * Doubles copies the values into a native block, and each test casts that address to the native
 * struct pointer and wraps it with false as the second argument. The tests then read X or dispose
 * the wrappers. Every block is freed in a finally because, as the second test asserts, wrappers
 * made with false leave the memory alone.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using Vector = NorroRex.ManagedWrappers.csVector;
using Matrix = NorroRex.ManagedWrappers.csMatrix;

namespace ManagedWrappers.Tests
{
    public class WrapperTest
    {
        /// <summary>
        /// Native memory of the given doubles, freed by the caller.
        /// </summary>
        static unsafe IntPtr Doubles(params double[] values)
        {
            // Three values give 24 bytes; AllocHGlobal does not zero the block, but the copy fills
            // all of it.
            IntPtr memory = Marshal.AllocHGlobal(values.Length * sizeof(double));
            Marshal.Copy(values, 0, memory, values.Length);
            return memory;
        }

        [Fact]
        public unsafe void ReadsXThroughVectorAndMatrix()
        {
            IntPtr vector = Doubles(1.5, -2, 4.25);
            // The matrix's X row starts at the first double, 7, so both wrapped.X.X and row.X must
            // read 7.
            IntPtr matrix = Doubles(7, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0, 1.1, 1.2, 1.3, 1.4, 1.5);
            try
            {
                using (Vector wrapped = new Vector((global::csVector*)vector, false))
                    Assert.Equal(1.5, wrapped.X);
                using (Matrix wrapped = new Matrix((global::csMatrix*)matrix, false))
                {
                    Vector row = wrapped.X;
                    Assert.Equal(7, row.X);
                    // The row borrows the matrix's memory: disposing it keeps the matrix readable.
                    row.Dispose();
                    Assert.Equal(7, wrapped.X.X);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vector);
                Marshal.FreeHGlobal(matrix);
            }
        }

        [Fact]
        public unsafe void DisposingANonOwningWrapperLeavesTheMemory()
        {
            IntPtr vector = Doubles(3, 4, 5);
            // An array passed to a params parameter is used as it is, so this is sixteen zeros, or
            // 128 bytes.
            IntPtr matrix = Doubles(new double[16]);
            try
            {
                Vector wrappedVector = new Vector((global::csVector*)vector, false);
                Matrix wrappedMatrix = new Matrix((global::csMatrix*)matrix, false);
                wrappedVector.Dispose();
                // A second Dispose must neither throw nor touch the memory.
                wrappedVector.Dispose();
                wrappedMatrix.Dispose();
                double[] after = new double[3];
                Marshal.Copy(vector, after, 0, 3);
                Assert.Equal(new double[] { 3, 4, 5 }, after);
                // A zero double has all bits zero, so its first eight bytes read back as the long
                // 0.
                Assert.Equal(0, Marshal.ReadInt64(matrix));
            }
            finally
            {
                Marshal.FreeHGlobal(vector);
                Marshal.FreeHGlobal(matrix);
            }
        }
    }
}
