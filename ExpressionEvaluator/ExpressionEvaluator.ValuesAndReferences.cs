using System;
using System.Reflection;

public partial class ExpressionEvaluator
{
	private sealed partial class DoubleValue : ObjectValue
	{
		/// <summary>
		/// Converts the stored double to the requested primitive. Every integer cast is checked, so
		/// NaN, infinity or a value outside the target range throws OverflowException instead of
		/// wrapping. Types with no case here throw ArgumentException.
		/// </summary>
		public override object ChangeType(Type type, bool isUnsigned)
		{
			// Pointer-sized targets are matched before the TypeCode switch because IntPtr and
			// UIntPtr report TypeCode.Object.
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
				// When the caller treats the source as unsigned, the double is first converted to
				// uint, so a negative double such as -1.0 overflows instead of becoming (sbyte)-1.
				if (isUnsigned)
				{
					// Going through uint means 200.0 fits the uint step but then overflows sbyte,
					// and 100.0 gives 100.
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
					// Same unsigned route as SByte: 40000.0 passes the uint step, then overflows
					// short.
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
			// Only Double returns the value unchanged. Single and Decimal are not handled and fall
			// through to the ArgumentException.
			case TypeCode.Double:
				return doubleValue;
			}
			throw new ArgumentException();
		}
	}

	private sealed partial class StringValue : ObjectValue
	{
		private string stringValue;

		public override Type GetValueType()
		{
			return typeof(string);
		}

		public override TypeCode GetTypeCode()
		{
			return TypeCode.Object;
		}

		public override StackValue Clone()
		{
			return new StringValue(stringValue);
		}

		public override object GetValue()
		{
			return stringValue;
		}

		/// <summary>
		/// A null input stays null, which keeps ToBoolean false. Any other object is stored as its
		/// Convert.ToString text.
		/// </summary>
		public override void SetValue(object value)
		{
			stringValue = (value != null) ? Convert.ToString(value) : null;
		}

		/// <summary>
		/// Truth means "reference is non-null". An empty string still counts as true.
		/// </summary>
		public override bool ToBoolean()
		{
			return stringValue != null;
		}

		public override string ToString()
		{
			return stringValue;
		}
	}

	private sealed partial class Int16Value : StackValue
	{
		private short int16Value;

		public override Type GetValueType()
		{
			return typeof(short);
		}

		public override StackValue Clone()
		{
			return new Int16Value(int16Value);
		}

		public override object GetValue()
		{
			return int16Value;
		}

		public override void SetValue(object value)
		{
			int16Value = Convert.ToInt16(value);
		}

		/// <summary>
		/// Small integers are widened to a 32-bit object value, with sign extension from short, so
		/// -1 becomes -1 and not 65535.
		/// </summary>
		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		public override sbyte ToSByte()
		{
			return (sbyte)int16Value;
		}

		public override byte ToByte()
		{
			return (byte)int16Value;
		}

		public override short ToInt16()
		{
			return int16Value;
		}

		public override ushort ToUInt16()
		{
			return (ushort)int16Value;
		}

		public override int ToInt322()
		{
			return int16Value;
		}

		public override uint ToUInt32()
		{
			return (uint)int16Value;
		}
	}

	private sealed partial class UInt16Value : StackValue
	{
		private ushort uint16Value;

		public override Type GetValueType()
		{
			return typeof(ushort);
		}

		public override StackValue Clone()
		{
			return new UInt16Value(uint16Value);
		}

		public override object GetValue()
		{
			return uint16Value;
		}

		public override void SetValue(object value)
		{
			uint16Value = Convert.ToUInt16(value);
		}

		/// <summary>
		/// Zero-extends, so 65535 becomes 65535 as an int.
		/// </summary>
		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		public override sbyte ToSByte()
		{
			return (sbyte)uint16Value;
		}

		public override byte ToByte()
		{
			return (byte)uint16Value;
		}

		public override short ToInt16()
		{
			return (short)uint16Value;
		}

		public override ushort ToUInt16()
		{
			return uint16Value;
		}

		public override int ToInt322()
		{
			return uint16Value;
		}

		public override uint ToUInt32()
		{
			return uint16Value;
		}
	}

	private sealed class BoolArgument : StackValue
	{
		private bool boolValue;

		public BoolArgument(bool value)
		{
			boolValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(bool);
		}

		public override StackValue Clone()
		{
			return new BoolArgument(boolValue);
		}

		public override object GetValue()
		{
			return boolValue;
		}

		public override void SetValue(object value)
		{
			boolValue = Convert.ToBoolean(value);
		}

		/// <summary>
		/// On the object form the bool becomes the integer 1 or 0.
		/// </summary>
		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		public override int ToInt322()
		{
			return boolValue ? 1 : 0;
		}
	}

	private sealed partial class CharValue : StackValue
	{
		private char charValue;

		public override Type GetValueType()
		{
			return typeof(char);
		}

		public override StackValue Clone()
		{
			return new CharValue(charValue);
		}

		public override object GetValue()
		{
			return charValue;
		}

		public override void SetValue(object value)
		{
			charValue = Convert.ToChar(value);
		}

		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		/// <summary>
		/// These narrowing casts run in the default unchecked context, so they truncate: 'Ā' (256)
		/// gives 0 as a byte.
		/// </summary>
		public override sbyte ToSByte()
		{
			return (sbyte)charValue;
		}

		public override byte ToByte()
		{
			return (byte)charValue;
		}

		public override short ToInt16()
		{
			return (short)charValue;
		}

		public override ushort ToUInt16()
		{
			return charValue;
		}

		public override int ToInt322()
		{
			return charValue;
		}

		public override uint ToUInt32()
		{
			return charValue;
		}
	}

	private sealed partial class ByteValue : StackValue
	{
		private byte byteValue;

		public override Type GetValueType()
		{
			return typeof(byte);
		}

		public override StackValue Clone()
		{
			return new ByteValue(byteValue);
		}

		public override object GetValue()
		{
			return byteValue;
		}

		public override void SetValue(object value)
		{
			byteValue = Convert.ToByte(value);
		}

		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		/// <summary>
		/// The unchecked reinterpretation maps 255 to -1.
		/// </summary>
		public override sbyte ToSByte()
		{
			return (sbyte)byteValue;
		}

		public override byte ToByte()
		{
			return byteValue;
		}

		public override short ToInt16()
		{
			return byteValue;
		}

		public override ushort ToUInt16()
		{
			return byteValue;
		}

		public override int ToInt322()
		{
			return byteValue;
		}

		public override uint ToUInt32()
		{
			return byteValue;
		}
	}

	private sealed class SByteValue : StackValue
	{
		private sbyte sbyteValue;

		public SByteValue(sbyte value)
		{
			sbyteValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(sbyte);
		}

		public override StackValue Clone()
		{
			return new SByteValue(sbyteValue);
		}

		public override object GetValue()
		{
			return sbyteValue;
		}

		public override void SetValue(object value)
		{
			sbyteValue = Convert.ToSByte(value);
		}

		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		public override sbyte ToSByte()
		{
			return sbyteValue;
		}

		/// <summary>
		/// Sign bits carry over: -1 gives byte 255, ushort 65535 and uint 4294967295.
		/// </summary>
		public override byte ToByte()
		{
			return (byte)sbyteValue;
		}

		public override short ToInt16()
		{
			return sbyteValue;
		}

		public override ushort ToUInt16()
		{
			return (ushort)sbyteValue;
		}

		public override int ToInt322()
		{
			return sbyteValue;
		}

		public override uint ToUInt32()
		{
			return (uint)sbyteValue;
		}
	}

	private sealed partial class UInt32Value : StackValue
	{
		private uint uint32Value;

		public override Type GetValueType()
		{
			return typeof(uint);
		}

		public override StackValue Clone()
		{
			return new UInt32Value(uint32Value);
		}

		public override object GetValue()
		{
			return uint32Value;
		}

		public override void SetValue(object value)
		{
			uint32Value = Convert.ToUInt32(value);
		}

		/// <summary>
		/// The 32-bit object form reinterprets the bits, so uint.MaxValue becomes -1.
		/// </summary>
		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt322());
		}

		public override sbyte ToSByte()
		{
			return (sbyte)uint32Value;
		}

		public override byte ToByte()
		{
			return (byte)uint32Value;
		}

		public override short ToInt16()
		{
			return (short)uint32Value;
		}

		public override ushort ToUInt16()
		{
			return (ushort)uint32Value;
		}

		public override int ToInt322()
		{
			return (int)uint32Value;
		}

		public override uint ToUInt32()
		{
			return uint32Value;
		}
	}

	private sealed partial class UInt64Value : StackValue
	{
		private ulong uint64Value;

		public override Type GetValueType()
		{
			return typeof(ulong);
		}

		public override StackValue Clone()
		{
			return new UInt64Value(uint64Value);
		}

		public override object GetValue()
		{
			return uint64Value;
		}

		public override void SetValue(object value)
		{
			uint64Value = Convert.ToUInt64(value);
		}

		/// <summary>
		/// Reinterprets to signed 64-bit: ulong.MaxValue becomes -1L.
		/// </summary>
		public override ObjectValue AsObjectValue()
		{
			return new Int64Value(ToInt642());
		}

		public override sbyte ToSByte()
		{
			return (sbyte)uint64Value;
		}

		public override byte ToByte()
		{
			return (byte)uint64Value;
		}

		public override short ToInt16()
		{
			return (short)uint64Value;
		}

		public override ushort ToUInt16()
		{
			return (ushort)uint64Value;
		}

		public override int ToInt322()
		{
			return (int)uint64Value;
		}

		public override uint ToUInt32()
		{
			return (uint)uint64Value;
		}

		public override long ToInt642()
		{
			return (long)uint64Value;
		}

		public override ulong ToUInt64()
		{
			return uint64Value;
		}
	}

	private sealed partial class ExceptionValue : ObjectValue
	{
		/// <summary>
		/// Holds any reference, not only Exception instances. SetValue does no type check.
		/// </summary>
		private object objectValue;

		public override Type GetValueType()
		{
			return typeof(object);
		}

		public override TypeCode GetTypeCode()
		{
			return TypeCode.Object;
		}

		public override StackValue Clone()
		{
			return new ExceptionValue(objectValue);
		}

		public override object GetValue()
		{
			return objectValue;
		}

		public override void SetValue(object value)
		{
			objectValue = value;
		}

		public override bool ToBoolean()
		{
			return objectValue != null;
		}
	}

	private sealed partial class BoxedValue : ObjectValue
	{
		private object boxedValue;

		private Type boxedType;

		private StackValue innerValue;

		/// <summary>
		/// Turns a boxed pointer into an integer value of the process's pointer width. A null box
		/// becomes address zero.
		/// </summary>
		private static unsafe StackValue CreateFromPointer(object value)
		{
			IntPtr pointer;
			if (value != null)
			{
				pointer = new IntPtr(Pointer.Unbox(value));
			}
			else
			{
				pointer = IntPtr.Zero;
			}
			// In a 32-bit process the address is read with ToInt32, which is exact there. A 64-bit
			// process keeps the full Int64.
			if (IntPtr.Size == 4)
			{
				return new Int32Value(pointer.ToInt32());
			}
			return new Int64Value(pointer.ToInt64());
		}

		public override Type GetValueType()
		{
			return boxedType;
		}

		/// <summary>
		/// Reports an unsigned code whose width follows the pointer size, 4 or 8 bytes, while
		/// innerValue itself is stored as a signed Int32Value or Int64Value.
		/// </summary>
		public override TypeCode GetTypeCode()
		{
			if (IntPtr.Size == 4)
			{
				return TypeCode.UInt32;
			}
			return TypeCode.UInt64;
		}

		public override StackValue Clone()
		{
			return new BoxedValue(boxedValue, boxedType);
		}

		public override object GetValue()
		{
			return boxedValue;
		}

		/// <summary>
		/// The raw box and its integer form must be updated together, or the numeric conversions
		/// below would read a stale address.
		/// </summary>
		public override void SetValue(object value)
		{
			boxedValue = value;
			innerValue = CreateFromPointer(value);
		}

		public override bool ToBoolean()
		{
			return boxedValue != null;
		}

		public override sbyte ToSByte()
		{
			return innerValue.ToSByte();
		}

		public override short ToInt16()
		{
			return innerValue.ToInt16();
		}

		public override int ToInt322()
		{
			return innerValue.ToInt322();
		}

		public override long ToInt642()
		{
			return innerValue.ToInt642();
		}

		public override byte ToByte()
		{
			return innerValue.ToByte();
		}

		public override ushort ToUInt16()
		{
			return innerValue.ToUInt16();
		}

		public override uint ToUInt32()
		{
			return innerValue.ToUInt32();
		}

		public override ulong ToUInt64()
		{
			return innerValue.ToUInt64();
		}

		public override float ToSingle()
		{
			return innerValue.ToSingle();
		}

		public override double ToDouble()
		{
			return innerValue.ToDouble();
		}

		public override IntPtr ToIntPtr()
		{
			return innerValue.ToIntPtr();
		}

		public override UIntPtr ToUIntPtr()
		{
			return innerValue.ToUIntPtr();
		}

		/// <summary>
		/// Unboxes from boxedValue directly, not from innerValue, so the full pointer is returned.
		/// </summary>
		public override unsafe void* ToPointer2()
		{
			return Pointer.Unbox(boxedValue);
		}

		public override object ChangeType(Type type, bool isUnsigned)
		{
			return innerValue.ChangeType(type, isUnsigned);
		}
	}

	/// <summary>
	/// Wraps only value types or null, and the check runs both at construction and on every
	/// SetValue. Any reference-type instance throws ArgumentException.
	/// </summary>
	private sealed class HandleValue : ObjectValue
	{
		private object wrappedObject;

		public HandleValue(object value)
		{
			if (value != null && !(value is ValueType))
			{
				throw new ArgumentException();
			}
			wrappedObject = value;
		}

		/// <summary>
		/// Reports the ValueType base rather than the wrapped object's own type.
		/// </summary>
		public override Type GetValueType()
		{
			return typeof(ValueType);
		}

		public override StackValue Clone()
		{
			return new HandleValue(wrappedObject);
		}

		public override object GetValue()
		{
			return wrappedObject;
		}

		public override void SetValue(object value)
		{
			if (value != null && !(value is ValueType))
			{
				throw new ArgumentException();
			}
			wrappedObject = value;
		}
	}

	private sealed class ArrayValue : ObjectValue
	{
		private Array arrayValue;

		public ArrayValue(Array value)
		{
			arrayValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(Array);
		}

		public override StackValue Clone()
		{
			return new ArrayValue(arrayValue);
		}

		public override object GetValue()
		{
			return arrayValue;
		}

		/// <summary>
		/// Anything that is not an Array, or null, fails the cast with InvalidCastException before
		/// the field changes.
		/// </summary>
		public override void SetValue(object value)
		{
			arrayValue = (Array)value;
		}

		public override bool ToBoolean()
		{
			return arrayValue != null;
		}
	}

	/// <summary>
	/// Base for values that refer to storage rather than holding it. All of them report IsEmpty as
	/// true.
	/// </summary>
	private abstract class ObjectValueBase : ObjectValue
	{
		public override bool IsEmpty()
		{
			return true;
		}
	}

	/// <summary>
	/// Forwards reads and writes to another stack value. Clone shares the same target instead of
	/// copying it, so writes through either copy land in one place.
	/// </summary>
	private sealed class ElementReference : ObjectValueBase
	{
		private StackValue innerValue;

		public ElementReference(StackValue value)
		{
			innerValue = value;
		}

		public override Type GetValueType()
		{
			return innerValue.GetValueType();
		}

		public override StackValue Clone()
		{
			return new ElementReference(innerValue);
		}

		public override object GetValue()
		{
			return innerValue.GetValue();
		}

		public override void SetValue(object value)
		{
			innerValue.SetValue(value);
		}

		/// <summary>
		/// Tests whether a target exists, not the truth of the value it holds.
		/// </summary>
		public override bool ToBoolean()
		{
			return innerValue != null;
		}
	}

	private sealed partial class ChainedValue : ObjectValueBase
	{
		private StackValue firstValue;

		private StackValue secondValue;

		public override Type GetValueType()
		{
			return firstValue.GetValueType();
		}

		public override StackValue Clone()
		{
			return new ChainedValue(firstValue, secondValue);
		}

		public override object GetValue()
		{
			return firstValue.GetValue();
		}

		/// <summary>
		/// Writes the first target, then copies the value it read back into the second. Going
		/// through firstValue means the second target receives the converted value. Example: 3.7
		/// set on a short-backed first value sends 4 to the second. If the second write throws, the
		/// first has already changed.
		/// </summary>
		public override void SetValue(object value)
		{
			firstValue.SetValue(value);
			secondValue.SetValue(firstValue.GetValue());
		}

		public override bool ToBoolean()
		{
			return firstValue != null;
		}
	}

	private sealed partial class FieldAccessor : ObjectValueBase
	{
		private FieldInfo fieldInfo;

		private object target;

		public override Type GetValueType()
		{
			return fieldInfo.FieldType;
		}

		public override StackValue Clone()
		{
			return new FieldAccessor(fieldInfo, target);
		}

		/// <summary>
		/// A null target means a static field. Reflection errors, such as a wrong target type,
		/// propagate to the caller.
		/// </summary>
		public override object GetValue()
		{
			return fieldInfo.GetValue(target);
		}

		public override void SetValue(object value)
		{
			fieldInfo.SetValue(target, value);
		}
	}

	private sealed partial class ArrayElementAccessor : ObjectValueBase
	{
		private Array array;

		private int index;

		/// <summary>
		/// Reports the array's declared element type, which can differ from the runtime type of the
		/// stored element.
		/// </summary>
		public override Type GetValueType()
		{
			return array.GetType().GetElementType();
		}

		public override StackValue Clone()
		{
			return new ArrayElementAccessor(array, index);
		}

		public override object GetValue()
		{
			return array.GetValue(index);
		}

		/// <summary>
		/// Array.SetValue checks the type and bounds at write time: an out-of-range index throws
		/// IndexOutOfRangeException, and an incompatible value throws InvalidCastException.
		/// </summary>
		public override void SetValue(object value)
		{
			array.SetValue(value, index);
		}
	}
}
