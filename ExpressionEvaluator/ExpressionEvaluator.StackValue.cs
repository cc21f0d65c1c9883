using System;
using System.Collections.Generic;

public partial class ExpressionEvaluator
{
	/// <summary>
	/// A value on the evaluation stack. Every value kind reports its value, type and a copy of
	/// itself; the conversions read the value through GetValue unless a kind knows better.
	/// </summary>
	private abstract class StackValue
	{
		public abstract object GetValue();

		public abstract void SetValue(object value);

		public abstract Type GetValueType();

		public abstract StackValue Clone();

		public virtual TypeCode GetTypeCode()
		{
			return Type.GetTypeCode(GetValueType());
		}

		/// <summary>
		/// The form the operand stack holds.
		/// </summary>
		public abstract ObjectValue AsObjectValue();

		/// <summary>
		/// The unsigned view of a signed integer; other values are their own.
		/// </summary>
		public virtual StackValue Unwrap()
		{
			return this;
		}

		/// <summary>
		/// Values that refer to storage rather than hold it are empty.
		/// </summary>
		public virtual bool IsEmpty()
		{
			return false;
		}

		public virtual object ChangeType(Type type, bool fromUnsigned)
		{
			return Convert.ChangeType(GetValue(), type);
		}

		public virtual bool ToBoolean() { return Convert.ToBoolean(GetValue()); }
		public virtual char ToChar() { return Convert.ToChar(GetValue()); }
		public virtual byte ToByte() { return Convert.ToByte(GetValue()); }
		public virtual sbyte ToSByte() { return Convert.ToSByte(GetValue()); }
		public virtual short ToInt16() { return Convert.ToInt16(GetValue()); }
		public virtual ushort ToUInt16() { return Convert.ToUInt16(GetValue()); }
		public virtual int ToInt322() { return Convert.ToInt32(GetValue()); }
		public virtual uint ToUInt32() { return Convert.ToUInt32(GetValue()); }
		public virtual long ToInt642() { return Convert.ToInt64(GetValue()); }
		public virtual ulong ToUInt64() { return Convert.ToUInt64(GetValue()); }
		public virtual float ToSingle() { return Convert.ToSingle(GetValue()); }
		public virtual double ToDouble() { return Convert.ToDouble(GetValue()); }
		public virtual IntPtr ToIntPtr() { return new IntPtr(ToInt642()); }
		public virtual UIntPtr ToUIntPtr() { return new UIntPtr(ToUInt64()); }
		public virtual unsafe void* ToPointer2() { return ToIntPtr().ToPointer(); }
	}

	/// <summary>
	/// A value in the form that the operand stack holds.
	/// </summary>
	private abstract class ObjectValue : StackValue
	{
		public override ObjectValue AsObjectValue()
		{
			return this;
		}
	}

	/// <summary>
	/// A basic block of the code stream, keyed by its offset in the block table.
	/// </summary>
	private sealed class BasicBlock
	{
	}

	private sealed partial class Int32Value : ObjectValue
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
		public override StackValue Unwrap()
		{
			return new UInt32Value((uint)this.intValue);
		}
		public override StackValue Clone()
		{
			return new Int32Value(this.intValue);
		}
		public override object GetValue()
		{
			return this.intValue;
		}
		public override void SetValue(object value)
		{
			this.intValue = Convert.ToInt32(value);
		}
		public override bool ToBoolean() { return this.intValue != 0; }
		public override char ToChar() { return (char)this.intValue; }
		public override byte ToByte() { return (byte)this.intValue; }
		public override sbyte ToSByte() { return (sbyte)this.intValue; }
		public override short ToInt16() { return (short)this.intValue; }
		public override int ToInt322() { return this.intValue; }
		public override long ToInt642() { return this.intValue; }
		public override ushort ToUInt16() { return (ushort)this.intValue; }
		public override uint ToUInt32() { return (uint)this.intValue; }
		public override ulong ToUInt64() { return (ulong)this.intValue; }
		public override float ToSingle() { return this.intValue; }
		public override double ToDouble() { return this.intValue; }
		public override IntPtr ToIntPtr() { return new IntPtr(this.intValue); }
		public override UIntPtr ToUIntPtr() { return new UIntPtr((uint)this.intValue); }
		private int intValue;
	}

	private sealed partial class Int64Value : ObjectValue
	{
		public Int64Value(long value)
		{
			this.longValue = value;
		}
	}

	private sealed partial class SingleValue : ObjectValue
	{
		public SingleValue(float value)
		{
			this.singleValue = value;
		}
	}

	private sealed partial class DoubleValue : ObjectValue
	{
		public DoubleValue(double value)
		{
			this.doubleValue = value;
		}
	}

	private sealed partial class UInt64Value : StackValue
	{
		public UInt64Value(ulong value)
		{
			this.uint64Value = value;
		}
	}

	private sealed partial class UInt32Value : StackValue
	{
		public UInt32Value(uint value)
		{
			this.uint32Value = value;
		}
	}

	private sealed partial class UInt16Value : StackValue
	{
		public UInt16Value(ushort value)
		{
			this.uint16Value = value;
		}
	}

	private sealed partial class StringValue : ObjectValue
	{
		public StringValue(string value)
		{
			this.stringValue = value;
		}
	}

	private sealed partial class Int16Value : StackValue
	{
		public Int16Value(short value)
		{
			this.int16Value = value;
		}
	}

	private sealed partial class CharValue : StackValue
	{
		public CharValue(char value)
		{
			this.charValue = value;
		}
	}

	private sealed partial class ByteValue : StackValue
	{
		public ByteValue(byte value)
		{
			this.byteValue = value;
		}
	}

	private sealed partial class ExceptionValue : ObjectValue
	{
		public ExceptionValue(object value)
		{
			this.objectValue = value;
		}
	}

	private sealed partial class MethodValue : ObjectValue
	{
		public MethodValue(System.Reflection.MethodBase value)
		{
			this.method = value;
		}
	}

	private sealed partial class ChainedValue : ObjectValueBase
	{
		public ChainedValue(StackValue first, StackValue second)
		{
			this.firstValue = first;
			this.secondValue = second;
		}
	}

	private sealed partial class FieldAccessor : ObjectValueBase
	{
		public FieldAccessor(System.Reflection.FieldInfo field, object target)
		{
			this.fieldInfo = field;
			this.target = target;
		}
	}

	private sealed partial class ArrayElementAccessor : ObjectValueBase
	{
		public ArrayElementAccessor(Array array, int index)
		{
			this.array = array;
			this.index = index;
		}
	}

	private sealed partial class PointerValue : ObjectValueBase
	{
		public PointerValue(IntPtr address, Type targetType)
		{
			this.address = address;
			this.targetType = targetType;
		}
	}

	private sealed partial class BoxedValue : ObjectValue
	{
		public BoxedValue(object value, Type type)
		{
			this.boxedType = type;
			// SetValue keeps the box and its integer form together.
			SetValue(value);
		}
	}

	private sealed partial class IntPtrArgument : ObjectValue
	{
		public IntPtrArgument(IntPtr value)
		{
			SetValue(value);
		}
	}

	private sealed partial class EnumArgument : ObjectValue
	{
		public EnumArgument(Enum value)
		{
			SetValue(value);
		}
	}

	private sealed partial class Scope
	{
		public Scope(int frameSize, int localCount)
		{
			this.Key = frameSize;
			this.Level = localCount;
			this.Entries = new List<Block>();
		}

		/// <summary>
		/// Orders scopes by their key, the frame size.
		/// </summary>
		public int CompareKey(Scope other)
		{
			return this.Key.CompareTo(other.Key);
		}

		public void AddEntry(byte kind, int start, int end)
		{
			this.Entries.Add(new Block(kind, start, end));
		}
	}
}
