// Example: a caller that holds a native vector and a native matrix wraps them in the module's
// public wrappers and reads X. The memory stays the caller's: the wrappers do not own it.
using System;
using System.Runtime.InteropServices;
using Vector = NorroRex.ManagedWrappers.csVector;
using Matrix = NorroRex.ManagedWrappers.csMatrix;

namespace ManagedWrappersExample
{
    class Program
    {
        static unsafe void Main()
        {
            IntPtr vectorMemory = Marshal.AllocHGlobal(3 * sizeof(double));
            IntPtr matrixMemory = Marshal.AllocHGlobal(16 * sizeof(double));
            try
            {
                double* vector = (double*)vectorMemory;
                vector[0] = 1.5;
                vector[1] = -2.0;
                vector[2] = 4.25;
                double* matrix = (double*)matrixMemory;
                for (int i = 0; i < 16; i++)
                    matrix[i] = i == 0 ? 7.0 : i / 10.0;

                using (Vector wrapped = new Vector((global::csVector*)vector, false))
                    Console.WriteLine("csVector X = {0}", wrapped.X);
                using (Matrix wrapped = new Matrix((global::csMatrix*)matrix, false))
                    Console.WriteLine("csMatrix X = vector with X = {0}", wrapped.X.X);
                Console.WriteLine("memory after dispose: {0}, {1}", vector[0], matrix[0]);
            }
            finally
            {
                Marshal.FreeHGlobal(vectorMemory);
                Marshal.FreeHGlobal(matrixMemory);
            }
        }
    }
}
