using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

/// <summary>
/// Represents the built-in IL interpreter.
/// </summary>
public partial class ExpressionEvaluator {
    #region "Private"
    /// <summary>
    /// Basic blocks keyed by their offset.
    /// </summary>
    private readonly Dictionary<uint, BasicBlock> blockTable;

    /// <summary>
    /// The module containing the code being interpreted.
    /// </summary>
    private readonly Module module;

    /// <summary>
    /// Pointer to the first element in the code stream.
    /// </summary>
    private readonly long baseAddress;

    /// <summary>
    /// Offset of the current element in the code stream.
    /// </summary>
    private int Offset;

    private Type CurrentType;

    /// <summary>
    /// Operation result stack.
    /// </summary>
    private Stack<ObjectValue> OperandStack;

    private static readonly Dictionary<int, object> constantPool;

    /// <summary>
    /// Caches dynamic methods by method.
    /// </summary>
    private static readonly Dictionary<MethodBase, DynamicMethod> dynamicMethodCache;

    private List<StackValue> Bindings;

    /// <summary>
    /// Exception handling scopes, kept in sorted order.
    /// </summary>
    private List<Scope> Scopes;

    private Stack<Scope> ScopeStack;

    private Stack<int> IndexStack;

    private Exception pendingException;

    private Block CurrentHandler;

    private List<IntPtr> allocations;

    /// <summary>
    /// Converts a <see cref="StackValue"/> instance to an <see cref="ObjectValue"/> instance and pushes it onto the operation stack.
    /// </summary>
    /// <param name="value">Result from a previous operation.</param>
    private void PushOperand(StackValue value) {
        // The value is stored in its ObjectValue form, so PopOperand and PeekOperand return it in
        // that form.
        this.OperandStack.Push(value.AsObjectValue());
    }

    /// <summary>
    /// Pops an element from the operation stack.
    /// </summary>
    /// <returns>A <see cref="StackValue"/> representation of the previous operation result.</returns>
    private StackValue PopOperand() {
        // Stack<T>.Pop throws InvalidOperationException when the stack is empty, so an unbalanced
        // sequence of operations fails here.
        return this.OperandStack.Pop();
    }

    /// <summary>
    /// Returns an element from the top of the operation stack without removing it from the stack.
    /// </summary>
    /// <returns>A <see cref="StackValue"/> representation of the previous operation result.</returns>
    private StackValue PeekOperand() {
        // Peek also throws InvalidOperationException on an empty stack, and it leaves the stack
        // unchanged.
        return this.OperandStack.Peek();
    }

    /// <summary>
    /// Returns the next 1-byte element from the code stream.
    /// </summary>
    /// <returns>An 8-bit unsigned integer.</returns>
    private byte ReadByte() {
        byte result = Marshal.ReadByte(new IntPtr(baseAddress + Offset));
        // The offset advances only after a successful read, so Offset always points at the next
        // unread element.
        Offset += sizeof(byte);
        return result;
    }

    /// <summary>
    /// Returns the next 2-byte element from the code stream.
    /// </summary>
    /// <returns>A 16-bit signed integer.</returns>
    private short ReadInt16() {
        short result = Marshal.ReadInt16(new IntPtr(baseAddress + Offset));
        Offset += sizeof(Int16);
        return result;
    }

    /// <summary>
    /// Returns the next 4-byte element from the code stream.
    /// </summary>
    /// <returns>A 32-bit signed integer.</returns>
    private int ReadInt32() {
        int result = Marshal.ReadInt32(new IntPtr(baseAddress + Offset));
        Offset += sizeof(Int32);
        return result;
    }

    /// <summary>
    /// Returns the next 8-byte element from the code stream.
    /// </summary>
    /// <returns>A 64-bit signed integer.</returns>
    private long ReadInt64() {
        // The offset is widened to long before adding, so the address is computed in 64 bits.
        // ReadByte, ReadInt16 and ReadInt32 get the same widening implicitly.
        long result = Marshal.ReadInt64((IntPtr)(baseAddress + (long)Offset));
        Offset += sizeof(Int64);
        return result;
    }

    /// <summary>
    /// Returns the next 4-byte element from the code stream representing a floating-point number.
    /// </summary>
    /// <returns>A single-precision floating-point number.</returns>
    private float ReadSingle() {
        // Reinterprets the raw 32 bits as a float rather than converting the integer's value.
        // GetBytes and ToSingle use the same machine byte order, so the bits are kept exactly.
        return BitConverter.ToSingle(BitConverter.GetBytes(ReadInt32()), 0);
    }

    /// <summary>
    /// Returns the next 8-byte element from the code stream representing a floating-point number.
    /// </summary>
    /// <returns>A double-precision floating-point number.</returns>
    private double ReadDouble() {
        // Reinterprets the raw 64 bits as a double, in the same way as ReadSingle.
        return BitConverter.ToDouble(BitConverter.GetBytes(ReadInt64()), 0);
    }

    /// <summary>
    /// Reads one exception handling region of the current method and files it under its scope.
    /// </summary>
    private void ReadExceptionRegion() {
        byte kind = ReadByte();
        // Reads a fixed 17-byte record (one kind byte, then four 32-bit fields), so Offset ends 17
        // bytes past where it started. The field order here must match the layout of the code
        // stream.
        int frameSize = ReadInt32();
        int localCount = ReadInt32();
        int entryStart = ReadInt32();
        int entryEnd = ReadInt32();

        Scope scope = null;
        // Scopes are matched on frame size and local count only. A record that repeats an existing
        // pair adds its entry to that scope rather than creating a new one.
        for (int index = 0; index < this.Scopes.Count; index++) {
            Scope candidate = this.Scopes[index];
            if (candidate.GetFrameSize() == frameSize && candidate.GetLocalCount() == localCount) {
                scope = candidate;
                break;
            }
        }

        if (scope == null) {
            bool inserted = false;
            scope = new Scope(frameSize, localCount);
            // Inserts before the first scope whose key compares greater, which keeps Scopes
            // sorted. A scope that compares equal to an existing one goes after it, and a scope
            // larger than all goes on the end.
            for (int index = 0; index < this.Scopes.Count; index++) {
                Scope existing = this.Scopes[index];
                if (scope.CompareKey(existing) < 0) {
                    this.Scopes.Insert(index, scope);
                    inserted = true;
                    break;
                }
            }

            if (!inserted)
                this.Scopes.Add(scope);
        }

        // Entries are added to the existing scope or the new one, in the order they are read.
        scope.AddEntry(kind, entryStart, entryEnd);
    }

    /// <summary>
    /// Determines the type in which an operation on the two <see cref="StackValue"/> instances is carried out.
    /// </summary>
    /// <param name="left">First input.</param>
    /// <param name="right">Second input.</param>
    /// <returns>The common type code, or <see cref="TypeCode.Empty"/> if the inputs cannot be combined.</returns>
    private TypeCode GetCommonTypeCode(StackValue left, StackValue right) {
        TypeCode leftType = left.GetTypeCode();
        TypeCode rightType = right.GetTypeCode();

        // Empty or Object operands can never be combined, so this check must come before the
        // others.
        if (leftType == TypeCode.Empty || leftType == TypeCode.Object
            || rightType == TypeCode.Empty || rightType == TypeCode.Object)
            return TypeCode.Empty;

        // The unsigned checks run before the floating-point checks. A UInt32 operand pairs only
        // with Int32, so UInt32 with Double gives Empty, not Double.
        if (leftType == TypeCode.UInt32) {
            if (rightType == TypeCode.Int32)
                return leftType;
            return TypeCode.Empty;
        }

        if (rightType == TypeCode.UInt32) {
            if (leftType == TypeCode.Int32)
                return rightType;
            return TypeCode.Empty;
        }

        // UInt64 pairs with Int32 or Int64. For example, UInt64 with Int32 gives UInt64, and
        // UInt64 with Single gives Empty.
        if (leftType == TypeCode.UInt64) {
            if (rightType == TypeCode.Int32 || rightType == TypeCode.Int64)
                return leftType;
            return TypeCode.Empty;
        }

        if (rightType == TypeCode.UInt64) {
            if (leftType == TypeCode.Int32 || leftType == TypeCode.Int64)
                return rightType;
            return TypeCode.Empty;
        }

        if (leftType == TypeCode.Double || rightType == TypeCode.Double)
            return TypeCode.Double;

        if (leftType == TypeCode.Single || rightType == TypeCode.Single)
            return TypeCode.Single;

        // Widening order is Double, then Single, then Int64, then Int32. For example, Int32 with
        // Int64 gives Int64.
        if (leftType == TypeCode.Int64 || rightType == TypeCode.Int64)
            return TypeCode.Int64;

        return TypeCode.Int32;
    }

    /// <summary>
    /// Adds the provided inputs.
    /// </summary>
    /// <remarks>
    /// This method creates an unsafe execution environment.
    /// This method throws a <see cref="InvalidOperationException"/> exception if an unsupported operation is requested.
    /// </remarks>
    /// <param name="left">First input.</param>
    /// <param name="right">Second input.</param>
    /// <param name="checkOverflow">Flag that determines whether arithmetic checks are performed.</param>
    /// <param name="isUnsigned">Flag that determines whether the inputs are treated as unsigned.</param>
    /// <returns>The result of the operation.</returns>
    private unsafe StackValue Add(StackValue left, StackValue right, bool checkOverflow, bool isUnsigned) {
        TypeCode type = this.GetCommonTypeCode(left, right);
        switch (type) {
        case TypeCode.Int32: {
            int result;
            if (isUnsigned) {
                uint a = left.ToUInt32();
                uint b = right.ToUInt32();
                uint sum;
                // A checked uint add throws OverflowException when the sum passes uint.MaxValue,
                // for example 4000000000 + 500000000. Unchecked, that sum wraps to 205032704.
                if (checkOverflow)
                    sum = checked(a + b);
                else
                    sum = a + b;
                // The cast keeps the bit pattern, so a large unsigned sum becomes a negative int.
                result = (int)sum;
            }
            else {
                int a = left.ToInt32();
                int b = right.ToInt32();
                if (checkOverflow)
                    result = checked(a + b);
                else
                    result = a + b;
            }

            return new Int32Value(result);
        }
        // UInt32 here marks a pointer operand combined with an Int32 offset. The sum is computed
        // the same way as in the Int32 case, and then it is re-boxed as a pointer.
        case TypeCode.UInt32: {
            int result;
            if (isUnsigned) {
                uint a = left.ToUInt32();
                uint b = right.ToUInt32();
                uint sum;
                if (checkOverflow)
                    sum = checked(a + b);
                else
                    sum = a + b;
                result = (int)sum;
            }
            else {
                int a = left.ToInt32();
                int b = right.ToInt32();
                if (checkOverflow)
                    result = checked(a + b);
                else
                    result = a + b;
            }

            BoxedValue pointerValue;
            // The pointer type comes from whichever operand carries the UInt32 code. When left
            // does not carry it, right must, because GetCommonTypeCode only returns UInt32 when
            // one side is UInt32.
            if (left.GetTypeCode() != type)
                pointerValue = (BoxedValue)(object)right;
            else
                pointerValue = (BoxedValue)(object)left;

            // new IntPtr(int) sign-extends in a 64-bit process, so a result with the top bit set
            // becomes a high address.
            IntPtr address = new IntPtr(result);
            void* pointer = address.ToPointer();
            // The result is boxed with the original operand's pointer type, so the element type
            // survives the arithmetic.
            object boxed = Pointer.Box(pointer, pointerValue.GetValueType());
            return new BoxedValue(boxed, pointerValue.GetValueType());
        }
        case TypeCode.Int64: {
            long result;
            if (isUnsigned) {
                ulong a = left.ToUInt64();
                ulong b = right.ToUInt64();
                ulong sum;
                if (checkOverflow)
                    sum = checked(a + b);
                else
                    sum = a + b;
                result = (long)sum;
            }
            else {
                long a = left.ToInt64();
                long b = right.ToInt64();
                if (checkOverflow)
                    result = checked(a + b);
                else
                    result = a + b;
            }

            return new Int64Value(result);
        }
        // This is the 64-bit counterpart of the pointer case above. UInt64 is paired with an Int32
        // or Int64 offset.
        case TypeCode.UInt64: {
            long result;
            if (isUnsigned) {
                ulong a = left.ToUInt64();
                ulong b = right.ToUInt64();
                ulong sum;
                if (checkOverflow)
                    sum = checked(a + b);
                else
                    sum = a + b;
                // The cast keeps the bits. For example, ulong.MaxValue becomes -1.
                result = (long)sum;
            }
            else {
                long a = left.ToInt64();
                long b = right.ToInt64();
                if (checkOverflow)
                    result = checked(a + b);
                else
                    result = a + b;
            }

            BoxedValue pointerValue;
            if (left.GetTypeCode() != type)
                pointerValue = (BoxedValue)(object)right;
            else
                pointerValue = (BoxedValue)(object)left;

            // new IntPtr(long) throws OverflowException in a 32-bit process when the value does
            // not fit in 32 bits.
            IntPtr address = new IntPtr(result);
            void* pointer = address.ToPointer();
            object boxed = Pointer.Box(pointer, pointerValue.GetValueType());
            return new BoxedValue(boxed, pointerValue.GetValueType());
        }
        case TypeCode.Single: {
            StackValue first;
            // For floating-point operands, isUnsigned only unwraps the inputs. Floating-point
            // addition never throws on overflow, so checkOverflow has no effect in this case or
            // the Double case.
            if (isUnsigned)
                first = left.Unwrap();
            else
                first = left;
            float a = first.ToSingle();

            StackValue second;
            if (isUnsigned)
                second = right.Unwrap();
            else
                second = right;
            float b = second.ToSingle();

            return new SingleValue(a + b);
        }
        case TypeCode.Double: {
            StackValue first;
            if (isUnsigned)
                first = left.Unwrap();
            else
                first = left;
            double a = first.ToDouble();

            StackValue second;
            if (isUnsigned)
                second = right.Unwrap();
            else
                second = right;
            double b = second.ToDouble();

            return new DoubleValue(a + b);
        }
        default:
            // This is reached when GetCommonTypeCode returns Empty, meaning the operand types
            // cannot be combined.
            throw new InvalidOperationException();
        }
    }
    #endregion
}
