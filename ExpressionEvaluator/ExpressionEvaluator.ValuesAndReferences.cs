/*
 * Holds the concrete value holders and references that the evaluator passes around. Typed holders
 * wrap strings, booleans, chars and the 8-, 16-, 32- and 64-bit integer kinds. Object holders wrap
 * exceptions, arrays, boxed pointers and value-type handles. Indirection holders redirect reads
 * and writes to another StackValue, a reflected field or an array element. Each class overrides
 * GetValueType, Clone, GetValue and SetValue: SetValue converts its input through Convert,
 * narrowing conversions use plain casts, and AsObjectValue widens small integers to Int32Value and
 * ulong to Int64Value.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

public partial class ExpressionEvaluator
{
	/// <summary>
	/// Reports TypeCode.Object rather than String, so callers that switch on the type code treat a
	/// string like any other reference.
	/// </summary>
	private sealed class StringValue : ObjectValue
	{
		public StringValue(string value)
		{
			this.stringValue = value;
		}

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

		public override void SetValue(object value)
		{
			// Null stays null; anything else is formatted by Convert.ToString, so an int 42 is
			// stored as "42".
			stringValue = (value != null) ? Convert.ToString(value) : null;
		}

		public override bool ToBoolean()
		{
			// Only null is false; an empty string still counts as true.
			return stringValue != null;
		}

		public override string ToString()
		{
			return stringValue;
		}
	}

	/// <summary>
	/// Narrowing casts keep the low bits without a range check under default unchecked arithmetic;
	/// widening casts sign-extend.
	/// </summary>
	private sealed class Int16Value : StackValue
	{
		public Int16Value(short value)
		{
			this.int16Value = value;
		}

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

		public override ObjectValue AsObjectValue()
		{
			// Sign-extends into the 32-bit holder, so -5 stays -5.
			return new Int32Value(ToInt32());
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
			// A negative value wraps, so -1 becomes 65535.
			return (ushort)int16Value;
		}

		public override int ToInt32()
		{
			return int16Value;
		}

		public override uint ToUInt32()
		{
			// Sign extension first, so -1 becomes 4294967295.
			return (uint)int16Value;
		}
	}

	private sealed class UInt16Value : StackValue
	{
		public UInt16Value(ushort value)
		{
			this.uint16Value = value;
		}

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

		public override ObjectValue AsObjectValue()
		{
			// Zero-extends, so 65535 stays 65535 in the Int32Value.
			return new Int32Value(ToInt32());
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
			// Reinterprets the bits, so 65535 becomes -1.
			return (short)uint16Value;
		}

		public override ushort ToUInt16()
		{
			return uint16Value;
		}

		public override int ToInt32()
		{
			return uint16Value;
		}

		public override uint ToUInt32()
		{
			return uint16Value;
		}
	}

	private sealed class BoolValue : StackValue
	{
		private bool boolValue;

		public BoolValue(bool value)
		{
			boolValue = value;
		}

		public override Type GetValueType()
		{
			return typeof(bool);
		}

		public override StackValue Clone()
		{
			return new BoolValue(boolValue);
		}

		public override object GetValue()
		{
			return boolValue;
		}

		public override void SetValue(object value)
		{
			boolValue = Convert.ToBoolean(value);
		}

		public override ObjectValue AsObjectValue()
		{
			// Carries the 1 or 0 from ToInt32, so true widens to Int32Value 1.
			return new Int32Value(ToInt32());
		}

		public override int ToInt32()
		{
			return boolValue ? 1 : 0;
		}
	}

	private sealed class CharValue : StackValue
	{
		public CharValue(char value)
		{
			this.charValue = value;
		}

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
			// Convert.ToChar throws for inputs it cannot map to one UTF-16 unit, such as a bool or
			// a number above 65535.
			charValue = Convert.ToChar(value);
		}

		public override ObjectValue AsObjectValue()
		{
			return new Int32Value(ToInt32());
		}

		public override sbyte ToSByte()
		{
			// Keeps the low byte as signed, so 'é' (233) becomes -23.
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

		public override int ToInt32()
		{
			return charValue;
		}

		public override uint ToUInt32()
		{
			return charValue;
		}
	}

	private sealed class ByteValue : StackValue
	{
		public ByteValue(byte value)
		{
			this.byteValue = value;
		}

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
			return new Int32Value(ToInt32());
		}

		public override sbyte ToSByte()
		{
			// Values above 127 wrap, so 200 becomes -56.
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

		public override int ToInt32()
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
			return new Int32Value(ToInt32());
		}

		public override sbyte ToSByte()
		{
			return sbyteValue;
		}

		public override byte ToByte()
		{
			// Negative values wrap, so -1 becomes 255.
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

		public override int ToInt32()
		{
			return sbyteValue;
		}

		public override uint ToUInt32()
		{
			// Sign-extends, so -1 becomes 4294967295.
			return (uint)sbyteValue;
		}
	}

	private sealed class UInt32Value : StackValue
	{
		public UInt32Value(uint value)
		{
			this.uint32Value = value;
		}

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

		public override ObjectValue AsObjectValue()
		{
			// The widening goes through ToInt32, so values above int.MaxValue turn negative:
			// 4294967295 becomes Int32Value -1.
			return new Int32Value(ToInt32());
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

		public override int ToInt32()
		{
			return (int)uint32Value;
		}

		public override uint ToUInt32()
		{
			return uint32Value;
		}
	}

	private sealed class UInt64Value : StackValue
	{
		public UInt64Value(ulong value)
		{
			this.uint64Value = value;
		}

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

		public override ObjectValue AsObjectValue()
		{
			// Values above long.MaxValue turn negative: ulong.MaxValue becomes Int64Value -1.
			return new Int64Value(ToInt64());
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

		public override int ToInt32()
		{
			// Keeps the low 32 bits, so 0x100000005 becomes 5.
			return (int)uint64Value;
		}

		public override uint ToUInt32()
		{
			return (uint)uint64Value;
		}

		public override long ToInt64()
		{
			return (long)uint64Value;
		}

		public override ulong ToUInt64()
		{
			return uint64Value;
		}
	}

	/// <summary>
	/// Holds any object and always reports typeof(object), whatever the runtime type of the held
	/// value.
	/// </summary>
	private sealed class ExceptionValue : ObjectValue
	{
		public ExceptionValue(object value)
		{
			this.objectValue = value;
		}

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

	/// <summary>
	/// Wraps a System.Reflection.Pointer box and keeps a second, integer form of its address in
	/// innerValue. All numeric conversions read that integer form, and ToPointer reads the box.
	/// </summary>
	private sealed class BoxedValue : ObjectValue
	{
		public BoxedValue(object value, Type type)
		{
			this.boxedType = type;
			// SetValue keeps the box and its integer form together.
			SetValue(value);
		}

		private object boxedValue;

		private Type boxedType;

		private StackValue innerValue;

		/// <summary>
		/// Pointer.Unbox accepts only Pointer boxes and throws ArgumentException for anything else.
		/// A null box maps to address zero.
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
			// The holder width follows the process: 4-byte pointers give an Int32Value, and wider
			// pointers give an Int64Value.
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
		/// Reports the unsigned code of the native width, even though innerValue holds the address
		/// as a signed integer.
		/// </summary>
		public override TypeCode GetTypeCode()
		{
			if (IntPtr.Size == 4)
			{
				return TypeCode.UInt32;
			}
			return TypeCode.UInt64;
		}

		/// <summary>
		/// The clone shares the same box and recomputes its own integer form through the
		/// constructor.
		/// </summary>
		public override StackValue Clone()
		{
			return new BoxedValue(boxedValue, boxedType);
		}

		public override object GetValue()
		{
			return boxedValue;
		}

		public override void SetValue(object value)
		{
			boxedValue = value;
			// Must be refreshed on every write, because every To* method below reads innerValue
			// rather than boxedValue.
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

		public override int ToInt32()
		{
			return innerValue.ToInt32();
		}

		public override long ToInt64()
		{
			return innerValue.ToInt64();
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

		public override unsafe void* ToPointer()
		{
			// Unboxes directly, so the result always matches the current box rather than the
			// cached integer.
			return Pointer.Unbox(boxedValue);
		}

		public override object ChangeType(Type type, bool isUnsigned)
		{
			return innerValue.ChangeType(type, isUnsigned);
		}
	}

	/// <summary>
	/// Accepts only null or value-type instances. The constructor and SetValue both throw
	/// ArgumentException for any other reference, and the reported type is always ValueType.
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

	/// <summary>
	/// SetValue accepts null, while any non-array value makes the cast throw InvalidCastException.
	/// </summary>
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
	/// Every indirection holder below derives from this class and reports IsEmpty as true.
	/// </summary>
	private abstract class ObjectValueBase : ObjectValue
	{
		public override bool IsEmpty()
		{
			return true;
		}
	}

	/// <summary>
	/// Forwards type, reads and writes to another StackValue. A clone shares that same target, so a
	/// write through either copy is seen by both.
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

		public override bool ToBoolean()
		{
			// Tests whether a target exists, not what the target holds.
			return innerValue != null;
		}
	}

	/// <summary>
	/// Reads come only from the first holder, and writes go to both.
	/// </summary>
	private sealed class ChainedValue : ObjectValueBase
	{
		public ChainedValue(StackValue first, StackValue second)
		{
			this.firstValue = first;
			this.secondValue = second;
		}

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

		public override void SetValue(object value)
		{
			firstValue.SetValue(value);
			// The second holder receives the first holder's value after conversion, not the raw
			// input. For example, if the first holder is an Int16Value and "7" is written, the
			// second holder gets a boxed short 7.
			secondValue.SetValue(firstValue.GetValue());
		}

		public override bool ToBoolean()
		{
			return firstValue != null;
		}
	}

	/// <summary>
	/// Reads and writes a field through reflection on target, which is null for static fields. If
	/// target is a boxed struct, writes change that box. A clone shares both the field and the
	/// target.
	/// </summary>
	private sealed class FieldAccessor : ObjectValueBase
	{
		public FieldAccessor(System.Reflection.FieldInfo field, object target)
		{
			this.fieldInfo = field;
			this.target = target;
		}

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

		public override object GetValue()
		{
			return fieldInfo.GetValue(target);
		}

		public override void SetValue(object value)
		{
			fieldInfo.SetValue(target, value);
		}
	}

	/// <summary>
	/// Reads and writes one element of a one-dimensional array through Array.GetValue and SetValue.
	/// These throw IndexOutOfRangeException for a bad index and ArgumentException for
	/// multi-dimensional arrays.
	/// </summary>
	private sealed class ArrayElementAccessor : ObjectValueBase
	{
		public ArrayElementAccessor(Array array, int index)
		{
			this.array = array;
			this.index = index;
		}

		private Array array;

		private int index;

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

		public override void SetValue(object value)
		{
			array.SetValue(value, index);
		}

		/// <summary>
		/// Builds a dynamic method on every call that returns the element's address as a native
		/// unsigned integer. The method takes the concrete array type and an int. Passing true lets
		/// the IL skip visibility checks on the element type.
		/// </summary>
		public override nuint ToUIntPtr()
		{
			string name = "";
			DynamicMethod dynamicMethod = new DynamicMethod(name, typeof(nuint), new Type[]
			{
				array.GetType(),
				typeof(int)
			}, typeof(ExpressionEvaluator).Module, true);
			ILGenerator ilgenerator = dynamicMethod.GetILGenerator();
			// Arguments 0 and 1 follow the parameter list above: the array first, then the index.
			ilgenerator.Emit(OpCodes.Ldarg, 0);
			ilgenerator.Emit(OpCodes.Ldarg, 1);
			// Ldelema produces a managed pointer to the element and checks the index, so a bad
			// index throws inside Invoke and surfaces wrapped in TargetInvocationException.
			ilgenerator.Emit(OpCodes.Ldelema, array.GetType().GetElementType());
			// Converts the managed pointer to a native unsigned integer so it can be returned as
			// nuint.
			ilgenerator.Emit(OpCodes.Conv_U);
			ilgenerator.Emit(OpCodes.Ret);
			object[] parameters = new object[]
			{
				array,
				index
			};
			// Invoke boxes the index and returns the nuint boxed, and the cast unboxes it.
			return (nuint)dynamicMethod.Invoke(null, parameters);
		}
	}
}
