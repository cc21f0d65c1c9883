using System;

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
		public virtual int ToInt32() { return Convert.ToInt32(GetValue()); }
		public virtual uint ToUInt32() { return Convert.ToUInt32(GetValue()); }
		public virtual long ToInt64() { return Convert.ToInt64(GetValue()); }
		public virtual ulong ToUInt64() { return Convert.ToUInt64(GetValue()); }
		public virtual float ToSingle() { return Convert.ToSingle(GetValue()); }
		public virtual double ToDouble() { return Convert.ToDouble(GetValue()); }
		public virtual IntPtr ToIntPtr() { return new IntPtr(ToInt64()); }
		public virtual UIntPtr ToUIntPtr() { return new UIntPtr(ToUInt64()); }
		public virtual unsafe void* ToPointer() { return ToIntPtr().ToPointer(); }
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
}
