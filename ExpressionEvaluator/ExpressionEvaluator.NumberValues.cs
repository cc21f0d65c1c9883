/*
 * Wraps int, long, float and double values in ObjectValue subclasses that the evaluator can store,
 * copy and convert. Each class keeps one private field, set by its constructor or SetValue, and
 * GetValue returns it boxed as its exact CLR type. The To* methods use unchecked C# casts, so
 * integers wrap to their low bits and floating values outside the target range are not
 * range-checked. ChangeType uses checked conversions that throw OverflowException when the value
 * does not fit, and throws ArgumentException for any target type without a case. Its flag makes
 * the integer classes read their field as the unsigned type of the same width before converting.
 */
using System;

public partial class ExpressionEvaluator
{
	/// <summary>
	/// Holds a 32-bit signed value; Unwrap and the unsigned conversions reuse its bits rather than
	/// its numeric value.
	/// </summary>
	private sealed class Int32Value : ObjectValue
	{
		public Int32Value(int value)
		{
			this.intValue = value;
		}
		public override Type GetValueType()
		{
			return typeof(int);
		}
		public override TypeCode GetTypeCode()
		{
			return TypeCode.Int32;
		}
		/// <summary>
		/// Reinterprets the bits as unsigned, so -1 becomes a UInt32Value built from 4294967295;
		/// this instance's field is unchanged.
		/// </summary>
		public override StackValue Unwrap()
		{
			return new UInt32Value((uint)this.intValue);
		}
		/// <summary>
		/// Returns a new independent instance, so SetValue on the copy does not touch this one.
		/// </summary>
		public override StackValue Clone()
		{
			return new Int32Value(this.intValue);
		}
		public override object GetValue()
		{
			return this.intValue;
		}
		/// <summary>
		/// Convert.ToInt32 accepts any IConvertible, rounds a double to nearest even (2.5 becomes
		/// 2) and throws OverflowException outside the int range, e.g. for 3000000000L.
		/// </summary>
		public override void SetValue(object value)
		{
			this.intValue = Convert.ToInt32(value);
		}
		public override bool ToBoolean() { return this.intValue != 0; }
		public override char ToChar() { return (char)this.intValue; }
		public override byte ToByte() { return (byte)this.intValue; }
		public override sbyte ToSByte() { return (sbyte)this.intValue; }
		public override short ToInt16() { return (short)this.intValue; }
		public override int ToInt32() { return this.intValue; }
		public override long ToInt64() { return this.intValue; }
		public override ushort ToUInt16() { return (ushort)this.intValue; }
		/// <summary>
		/// Reinterprets the bits, so -1 yields 4294967295, as ToUIntPtr does.
		/// </summary>
		public override uint ToUInt32() { return (uint)this.intValue; }
		/// <summary>
		/// Sign-extends before reinterpreting, so -1 gives 18446744073709551615.
		/// </summary>
		public override ulong ToUInt64() { return (ulong)this.intValue; }
		public override float ToSingle() { return this.intValue; }
		public override double ToDouble() { return this.intValue; }
		public override IntPtr ToIntPtr() { return new IntPtr(this.intValue); }
		public override UIntPtr ToUIntPtr() { return new UIntPtr((uint)this.intValue); }
		private int intValue;

		/// <summary>
		/// In the fromUnsigned branches wrapped in checked, the cast to uint is itself checked, so
		/// a negative field throws before any narrowing. Only the unchecked branches (UInt32,
		/// Int64, UInt64, Double, UIntPtr and IntPtr on 8-byte platforms) turn -1 into 4294967295.
		/// </summary>
		public override object ChangeType(Type type, bool fromUnsigned)
		{
			if (type == typeof(IntPtr))
			{
				// On 4-byte platforms the result must fit in int; with fromUnsigned a negative
				// field throws in the checked cast.
				if (IntPtr.Size == 4)
				{
					return new IntPtr(fromUnsigned ? checked((int)(uint)this.intValue) : this.intValue);
				}
				return new IntPtr(fromUnsigned ? (long)(uint)this.intValue : this.intValue);
			}
			if (type == typeof(UIntPtr))
			{
				// Without fromUnsigned a negative value throws OverflowException; with it, -1
				// becomes 4294967295.
				return new UIntPtr(fromUnsigned ? (uint)this.intValue : checked((uint)this.intValue));
			}
			switch (Type.GetTypeCode(type))
			{
			case TypeCode.SByte:
				return fromUnsigned ? checked((sbyte)(uint)this.intValue) : checked((sbyte)this.intValue);
			case TypeCode.Byte:
				// Example: 200 converts to byte either way, while 300 or -1 throws
				// OverflowException.
				return fromUnsigned ? checked((byte)(uint)this.intValue) : checked((byte)this.intValue);
			case TypeCode.Int16:
				return fromUnsigned ? checked((short)(uint)this.intValue) : checked((short)this.intValue);
			case TypeCode.UInt16:
				return fromUnsigned ? checked((ushort)(uint)this.intValue) : checked((ushort)this.intValue);
			case TypeCode.Int32:
				return fromUnsigned ? checked((int)(uint)this.intValue) : this.intValue;
			case TypeCode.UInt32:
				return fromUnsigned ? (uint)this.intValue : checked((uint)this.intValue);
			case TypeCode.Int64:
				return fromUnsigned ? (long)(uint)this.intValue : (long)this.intValue;
			case TypeCode.UInt64:
				// The range check happens at uint width and widening to ulong cannot fail, so -1
				// throws without fromUnsigned and gives 4294967295 with it.
				return (ulong)(fromUnsigned ? (uint)this.intValue : checked((uint)this.intValue));
			case TypeCode.Double:
				// With fromUnsigned, -1 gives 4294967295.0; without it, -1.0.
				return fromUnsigned ? (double)(uint)this.intValue : (double)this.intValue;
			default:
				// Targets such as Boolean, Char, Single and Decimal reach here.
				throw new ArgumentException();
			}
		}
	}

	/// <summary>
	/// Holds a 64-bit signed value, with the same conversion layout as Int32Value widened to 64
	/// bits.
	/// </summary>
	private sealed class Int64Value : ObjectValue
	{
		public Int64Value(long value)
		{
			this.longValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(long);
		}
		public override TypeCode GetTypeCode()
		{
			return TypeCode.Int64;
		}
		public override StackValue Unwrap()
		{
			// Reinterprets the bits, so -1 becomes a UInt64Value built from 18446744073709551615.
			return new UInt64Value((ulong)this.longValue);
		}
		public override StackValue Clone()
		{
			return new Int64Value(this.longValue);
		}
		public override object GetValue()
		{
			return this.longValue;
		}
		public override void SetValue(object value)
		{
			// Convert.ToInt64 rounds fractional inputs to nearest even and throws
			// OverflowException outside the long range.
			this.longValue = Convert.ToInt64(value);
		}
		public override bool ToBoolean()
		{
			return this.longValue != 0L;
		}
		public override char ToChar()
		{
			return (char)this.longValue;
		}
		public override byte ToByte()
		{
			return (byte)this.longValue;
		}
		public override sbyte ToSByte()
		{
			return (sbyte)this.longValue;
		}
		public override short ToInt16()
		{
			return (short)this.longValue;
		}
		public override int ToInt32()
		{
			// Keeps only the low 32 bits: 4294967301 (0x100000005) becomes 5.
			return (int)this.longValue;
		}
		public override long ToInt64()
		{
			return this.longValue;
		}
		public override ushort ToUInt16()
		{
			return (ushort)this.longValue;
		}
		public override uint ToUInt32()
		{
			return (uint)this.longValue;
		}
		public override ulong ToUInt64()
		{
			return (ulong)this.longValue;
		}
		public override float ToSingle()
		{
			return this.longValue;
		}
		public override double ToDouble()
		{
			return this.longValue;
		}
		public override IntPtr ToIntPtr()
		{
			// On 4-byte platforms the value is cut to its low 32 bits first, so construction
			// cannot overflow; on 8-byte platforms it is passed whole.
			return new IntPtr(IntPtr.Size == 4 ? (int)this.longValue : this.longValue);
		}
		public override UIntPtr ToUIntPtr()
		{
			// Same platform split as ToIntPtr but unsigned, so -1 becomes 4294967295 on 4-byte
			// platforms.
			return new UIntPtr(UIntPtr.Size == 4 ? (uint)this.longValue : (ulong)this.longValue);
		}
		public override object ChangeType(Type type, bool fromUnsigned)
		{
			if (type == typeof(IntPtr))
			{
				// With fromUnsigned, the checked cast to ulong throws for a negative field, so
				// only 0 to long.MaxValue pass. The IntPtr constructor can still throw
				// OverflowException for values outside int on 4-byte platforms.
				return new IntPtr(fromUnsigned ? checked((long)(ulong)this.longValue) : this.longValue);
			}
			if (type == typeof(UIntPtr))
			{
				return new UIntPtr(fromUnsigned ? (ulong)this.longValue : checked((ulong)this.longValue));
			}
			switch (Type.GetTypeCode(type))
			{
			case TypeCode.SByte:
				return fromUnsigned ? checked((sbyte)(ulong)this.longValue) : checked((sbyte)this.longValue);
			case TypeCode.Byte:
				return fromUnsigned ? checked((byte)(ulong)this.longValue) : checked((byte)this.longValue);
			case TypeCode.Int16:
				return fromUnsigned ? checked((short)(ulong)this.longValue) : checked((short)this.longValue);
			case TypeCode.UInt16:
				return fromUnsigned ? checked((ushort)(uint)this.longValue) : checked((ushort)this.longValue);
			case TypeCode.Int32:
				// Example: 5000000000 throws OverflowException either way, while -7 passes only
				// without fromUnsigned.
				return fromUnsigned ? checked((int)(ulong)this.longValue) : checked((int)this.longValue);
			case TypeCode.UInt32:
				return fromUnsigned ? checked((uint)(ulong)this.longValue) : checked((uint)this.longValue);
			case TypeCode.Int64:
				return fromUnsigned ? checked((long)(ulong)this.longValue) : this.longValue;
			case TypeCode.UInt64:
				return fromUnsigned ? (ulong)this.longValue : checked((ulong)this.longValue);
			case TypeCode.Double:
				// With fromUnsigned, -1 is read as 18446744073709551615 and gives about
				// 1.8446744073709552E19.
				return fromUnsigned ? (double)(ulong)this.longValue : (double)this.longValue;
			default:
				throw new ArgumentException();
			}
		}
		private long longValue;
	}

	/// <summary>
	/// Holds a float; it has no Unwrap override, and ChangeType's flag only affects the SByte and
	/// Int16 targets.
	/// </summary>
	private sealed class SingleValue : ObjectValue
	{
		public SingleValue(float value)
		{
			this.singleValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(float);
		}
		public override TypeCode GetTypeCode()
		{
			return TypeCode.Single;
		}
		public override StackValue Clone()
		{
			return new SingleValue(this.singleValue);
		}
		public override object GetValue()
		{
			return this.singleValue;
		}
		public override void SetValue(object value)
		{
			// Convert.ToSingle accepts any IConvertible, so a boxed int or double is converted as
			// well as a boxed float.
			this.singleValue = Convert.ToSingle(value);
		}
		public override bool ToBoolean()
		{
			// Convert.ToBoolean is true for any nonzero value, NaN included.
			return Convert.ToBoolean(this.singleValue);
		}
		public override sbyte ToSByte()
		{
			return (sbyte)this.singleValue;
		}
		public override short ToInt16()
		{
			return (short)this.singleValue;
		}
		public override int ToInt32()
		{
			return (int)this.singleValue;
		}
		public override long ToInt64()
		{
			return (long)this.singleValue;
		}
		public override char ToChar()
		{
			// Goes through ushort because char is a 16-bit unsigned code unit; 65.9f truncates to
			// 65, which is 'A'.
			return (char)(ushort)this.singleValue;
		}
		public override byte ToByte()
		{
			return (byte)this.singleValue;
		}
		public override ushort ToUInt16()
		{
			return (ushort)this.singleValue;
		}
		public override uint ToUInt32()
		{
			return (uint)this.singleValue;
		}
		public override ulong ToUInt64()
		{
			return (ulong)this.singleValue;
		}
		public override float ToSingle()
		{
			return this.singleValue;
		}
		public override double ToDouble()
		{
			return (double)this.singleValue;
		}
		public override IntPtr ToIntPtr()
		{
			// The unchecked cast truncates toward zero on both platforms; a value outside the
			// target range is not range-checked.
			return new IntPtr(IntPtr.Size == 4 ? (int)this.singleValue : (long)this.singleValue);
		}
		public override UIntPtr ToUIntPtr()
		{
			return new UIntPtr(IntPtr.Size == 4 ? (uint)this.singleValue : (ulong)this.singleValue);
		}
		/// <summary>
		/// Every cast here is checked, so NaN, infinity, or a truncated value outside the target
		/// throws OverflowException. For example, 3.7f to Int32 gives 3, and -0.5f to Byte gives 0.
		/// </summary>
		public override object ChangeType(Type type, bool fromUnsigned)
		{
			if (type == typeof(IntPtr))
			{
				return new IntPtr(checked((long)this.singleValue));
			}
			if (type == typeof(UIntPtr))
			{
				return new UIntPtr(checked((ulong)this.singleValue));
			}
			switch (Type.GetTypeCode(type))
			{
			case TypeCode.SByte:
				// With fromUnsigned the value must first pass a checked uint conversion, so -3.2f
				// throws here but gives -3 without the flag.
				return fromUnsigned ? checked((sbyte)(uint)this.singleValue) : checked((sbyte)this.singleValue);
			case TypeCode.Byte:
				return checked((byte)this.singleValue);
			case TypeCode.Int16:
				return fromUnsigned ? checked((short)(uint)this.singleValue) : checked((short)this.singleValue);
			case TypeCode.UInt16:
				return checked((ushort)this.singleValue);
			case TypeCode.Int32:
				return checked((int)this.singleValue);
			case TypeCode.UInt32:
				return checked((uint)this.singleValue);
			case TypeCode.Int64:
				return checked((long)this.singleValue);
			case TypeCode.UInt64:
				return checked((ulong)this.singleValue);
			// Double and all other unlisted targets throw ArgumentException.
			default:
				throw new ArgumentException();
			}
		}
		private float singleValue;
	}

	/// <summary>
	/// Holds a double, mirroring SingleValue except that SetValue unboxes and ChangeType has a
	/// Double case.
	/// </summary>
	private sealed class DoubleValue : ObjectValue
	{
		public DoubleValue(double value)
		{
			this.doubleValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(double);
		}
		public override TypeCode GetTypeCode()
		{
			return TypeCode.Double;
		}
		public override StackValue Clone()
		{
			return new DoubleValue(this.doubleValue);
		}
		public override object GetValue()
		{
			return this.doubleValue;
		}
		public override void SetValue(object value)
		{
			// This is an unboxing cast, so only a boxed double is accepted; a boxed int or float
			// throws InvalidCastException.
			this.doubleValue = (double)value;
		}
		public override bool ToBoolean()
		{
			return Convert.ToBoolean(this.doubleValue);
		}
		public override sbyte ToSByte()
		{
			return (sbyte)this.doubleValue;
		}
		public override short ToInt16()
		{
			return (short)this.doubleValue;
		}
		public override int ToInt32()
		{
			return (int)this.doubleValue;
		}
		public override long ToInt64()
		{
			return (long)this.doubleValue;
		}
		public override char ToChar()
		{
			return (char)(ushort)this.doubleValue;
		}
		public override byte ToByte()
		{
			return (byte)this.doubleValue;
		}
		public override ushort ToUInt16()
		{
			return (ushort)this.doubleValue;
		}
		public override uint ToUInt32()
		{
			return (uint)this.doubleValue;
		}
		public override ulong ToUInt64()
		{
			return (ulong)this.doubleValue;
		}
		public override float ToSingle()
		{
			// Narrowing may lose precision, and a magnitude beyond float's range becomes infinity.
			return (float)this.doubleValue;
		}
		public override double ToDouble()
		{
			return this.doubleValue;
		}
		public override IntPtr ToIntPtr()
		{
			long value;
			// On 4-byte platforms the value is cut to int first so the IntPtr fits; the cast is
			// unchecked, so a value beyond int is not range-checked.
			if (IntPtr.Size == 4)
			{
				value = (long)((int)this.doubleValue);
			}
			else
			{
				value = (long)this.doubleValue;
			}
			return new IntPtr(value);
		}
		public override UIntPtr ToUIntPtr()
		{
			ulong value;
			if (IntPtr.Size == 4)
			{
				value = (ulong)((uint)this.doubleValue);
			}
			else
			{
				value = (ulong)this.doubleValue;
			}
			return new UIntPtr(value);
		}
		private double doubleValue;

		/// <summary>
		/// As in SingleValue.ChangeType, every conversion is checked and truncates toward zero.
		/// isUnsigned matters only for SByte and Int16, where the value must first truncate into
		/// the uint range.
		/// </summary>
		public override object ChangeType(Type type, bool isUnsigned)
		{
			if (type == typeof(IntPtr))
			{
				return new IntPtr(checked((long)doubleValue));
			}
			if (type == typeof(UIntPtr))
			{
				return new UIntPtr(checked((ulong)doubleValue));
			}
			switch (Type.GetTypeCode(type))
			{
			case TypeCode.SByte:
			{
				sbyte result;
				if (isUnsigned)
				{
					result = checked((sbyte)(uint)doubleValue);
				}
				else
				{
					result = checked((sbyte)doubleValue);
				}
				return result;
			}
			case TypeCode.Byte:
				return checked((byte)doubleValue);
			case TypeCode.Int16:
			{
				short result;
				if (isUnsigned)
				{
					result = checked((short)(uint)doubleValue);
				}
				else
				{
					result = checked((short)doubleValue);
				}
				return result;
			}
			case TypeCode.UInt16:
				return checked((ushort)doubleValue);
			case TypeCode.Int32:
				return checked((int)doubleValue);
			case TypeCode.UInt32:
				return checked((uint)doubleValue);
			case TypeCode.Int64:
				return checked((long)doubleValue);
			case TypeCode.UInt64:
				return checked((ulong)doubleValue);
			// A Double target returns the value unchanged; Single and other types fall through to
			// the ArgumentException below.
			case TypeCode.Double:
				return doubleValue;
			}
			throw new ArgumentException();
		}
	}
}
