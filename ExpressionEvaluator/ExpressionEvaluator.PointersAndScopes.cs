/*
 * Wraps method handles, native-sized integers, enums and raw memory addresses as evaluator stack
 * values, and defines the small records that describe scopes. The integer-like wrappers
 * (IntPtrValue, UIntPtrValue, EnumValue) keep the original value together with an inner Int32Value
 * or Int64Value, rebuild that inner value on every SetValue, and forward numeric conversions, type
 * code and ChangeType to it. PointerValue instead reads and writes through Marshal at a fixed
 * address each time it is asked, so it sees later changes to that memory. Scope collects Block
 * entries of three integers under a frame size and local count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public partial class ExpressionEvaluator
{
	/// <summary>
	/// Holds a reflection method object; Clone makes a new wrapper around the same MethodBase
	/// reference rather than a copy of the method.
	/// </summary>
	private sealed class MethodValue : ObjectValue
	{
		public MethodValue(System.Reflection.MethodBase value)
		{
			this.method = value;
		}

		public override Type GetValueType()
		{
			return typeof(System.Reflection.MethodBase);
		}

		public override StackValue Clone()
		{
			return new MethodValue(method);
		}

		public override object GetValue()
		{
			return method;
		}

		public override void SetValue(object newValue)
		{
			method = (System.Reflection.MethodBase)newValue;
		}

		/// <summary>
		/// A wrapper around a null method counts as false, any non-null method as true.
		/// </summary>
		public override bool ToBoolean()
		{
			return method != null;
		}

		/// <summary>
		/// Returns the native entry point from the method handle; with a null method this
		/// dereference throws.
		/// </summary>
		public override IntPtr ToIntPtr()
		{
			return method.MethodHandle.GetFunctionPointer();
		}

		private System.Reflection.MethodBase method;
	}

	/// <summary>
	/// Stores the IntPtr as given, plus an inner integer value of the process pointer width used
	/// for every conversion except ToIntPtr and ToPointer.
	/// </summary>
	private sealed class IntPtrValue : ObjectValue
	{
		public IntPtrValue(IntPtr value)
		{
			SetValue(value);
		}

		/// <summary>
		/// IntPtr.Size picks the width: on a 64-bit process address 0x1000 becomes
		/// Int64Value(4096), on a 32-bit process Int32Value(4096).
		/// </summary>
		private static StackValue WrapIntPtr(IntPtr value)
		{
			if (IntPtr.Size == 4)
			{
				return new Int32Value(value.ToInt32());
			}
			return new Int64Value(value.ToInt64());
		}

		public override Type GetValueType()
		{
			return typeof(IntPtr);
		}

		/// <summary>
		/// The type code comes from the inner value, so it follows pointer width rather than naming
		/// IntPtr.
		/// </summary>
		public override TypeCode GetTypeCode()
		{
			return inner.GetTypeCode();
		}

		public override StackValue Clone()
		{
			return new IntPtrValue(value);
		}

		public override object GetValue()
		{
			return value;
		}

		/// <summary>
		/// The cast accepts only a boxed IntPtr, and the inner value is rebuilt so conversions
		/// never see a stale address.
		/// </summary>
		public override void SetValue(object newValue)
		{
			value = (IntPtr)newValue;
			inner = WrapIntPtr(value);
		}

		public override bool ToBoolean()
		{
			return value != IntPtr.Zero;
		}

		public override sbyte ToSByte()
		{
			return inner.ToSByte();
		}

		public override short ToInt16()
		{
			return inner.ToInt16();
		}

		public override int ToInt32()
		{
			return inner.ToInt32();
		}

		public override long ToInt64()
		{
			return inner.ToInt64();
		}

		public override byte ToByte()
		{
			return inner.ToByte();
		}

		public override ushort ToUInt16()
		{
			return inner.ToUInt16();
		}

		public override uint ToUInt32()
		{
			return inner.ToUInt32();
		}

		public override ulong ToUInt64()
		{
			return inner.ToUInt64();
		}

		public override float ToSingle()
		{
			return inner.ToSingle();
		}

		public override double ToDouble()
		{
			return inner.ToDouble();
		}

		/// <summary>
		/// Returned straight from the stored field, skipping the inner integer.
		/// </summary>
		public override IntPtr ToIntPtr()
		{
			return value;
		}

		public override nuint ToUIntPtr()
		{
			return inner.ToUIntPtr();
		}

		public override unsafe void* ToPointer()
		{
			return value.ToPointer();
		}

		public override object ChangeType(Type type, bool fromUnsigned)
		{
			return inner.ChangeType(type, fromUnsigned);
		}

		private IntPtr value;

		private StackValue inner;
	}

	/// <summary>
	/// Unsigned counterpart of IntPtrValue: the nuint is kept as given while conversions go through
	/// a signed inner value of pointer width.
	/// </summary>
	private sealed class UIntPtrValue : ObjectValue
	{
		/// <summary>
		/// Sets both fields directly, matching what SetValue does.
		/// </summary>
		public UIntPtrValue(nuint pointer)
		{
			value = pointer;
			inner = WrapUIntPtr(value);
		}

		/// <summary>
		/// The unsigned value is held as a signed integer of the same width, so with the default
		/// unchecked casts 0xFFFFFFFF on a 32-bit process becomes Int32Value(-1).
		/// </summary>
		private static StackValue WrapUIntPtr(UIntPtr value)
		{
			if (IntPtr.Size == 4)
			{
				return new Int32Value((int)value.ToUInt32());
			}
			return new Int64Value((long)value.ToUInt64());
		}

		public override Type GetValueType()
		{
			return typeof(nuint);
		}

		public override TypeCode GetTypeCode()
		{
			return inner.GetTypeCode();
		}

		public override StackValue Clone()
		{
			return new UIntPtrValue(value);
		}

		public override object GetValue()
		{
			return value;
		}

		public override void SetValue(object newValue)
		{
			value = (nuint)newValue;
			inner = WrapUIntPtr(value);
		}

		public override bool ToBoolean()
		{
			return value != UIntPtr.Zero;
		}

		public override sbyte ToSByte()
		{
			return inner.ToSByte();
		}

		public override short ToInt16()
		{
			return inner.ToInt16();
		}

		public override int ToInt32()
		{
			return inner.ToInt32();
		}

		public override long ToInt64()
		{
			return inner.ToInt64();
		}

		public override byte ToByte()
		{
			return inner.ToByte();
		}

		public override ushort ToUInt16()
		{
			return inner.ToUInt16();
		}

		public override uint ToUInt32()
		{
			return inner.ToUInt32();
		}

		public override ulong ToUInt64()
		{
			return inner.ToUInt64();
		}

		public override float ToSingle()
		{
			return inner.ToSingle();
		}

		public override double ToDouble()
		{
			return inner.ToDouble();
		}

		/// <summary>
		/// Unlike IntPtrValue, this goes through the signed inner value, so large unsigned
		/// addresses come back with the sign bit set.
		/// </summary>
		public override IntPtr ToIntPtr()
		{
			return inner.ToIntPtr();
		}

		public override nuint ToUIntPtr()
		{
			return value;
		}

		public override unsafe void* ToPointer()
		{
			// Converts through UIntPtr, the same native-sized type as nuint, to reach its pointer
			// form.
			return ((UIntPtr)value).ToPointer();
		}

		public override object ChangeType(Type type, bool fromUnsigned)
		{
			return inner.ChangeType(type, fromUnsigned);
		}

		private nuint value;

		private StackValue inner;
	}

	/// <summary>
	/// Keeps the boxed enum, so its declared type is still reported, and an inner integer built
	/// from its underlying type for arithmetic and conversions.
	/// </summary>
	private sealed class EnumValue : ObjectValue
	{
		public EnumValue(Enum value)
		{
			SetValue(value);
		}

		/// <summary>
		/// The enum's type code is that of its underlying type: 8 to 32-bit types become Int32Value
		/// and 64-bit types Int64Value, unsigned ones reinterpreted by cast, so a uint-based value
		/// 0xFFFFFFFF is held as -1. Any other underlying type code reaches the throw.
		/// </summary>
		private static StackValue WrapEnum(Enum value)
		{
			switch (value.GetTypeCode())
			{
			case TypeCode.Byte:
			case TypeCode.UInt16:
			case TypeCode.UInt32:
				return new Int32Value((int)Convert.ToUInt32(value));
			case TypeCode.SByte:
			case TypeCode.Int16:
			case TypeCode.Int32:
				return new Int32Value(Convert.ToInt32(value));
			case TypeCode.UInt64:
				return new Int64Value((long)Convert.ToUInt64(value));
			case TypeCode.Int64:
				return new Int64Value(Convert.ToInt64(value));
			}
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Unwrapping drops the enum type and yields whatever the inner integer unwraps to.
		/// </summary>
		public override StackValue Unwrap()
		{
			return inner.Unwrap();
		}

		public override Type GetValueType()
		{
			return enumValue.GetType();
		}

		public override TypeCode GetTypeCode()
		{
			return inner.GetTypeCode();
		}

		public override StackValue Clone()
		{
			return new EnumValue(enumValue);
		}

		public override object GetValue()
		{
			return enumValue;
		}

		/// <summary>
		/// Null is rejected before the cast; a non-enum object fails at the cast instead.
		/// </summary>
		public override void SetValue(object newValue)
		{
			if (newValue == null)
			{
				throw new ArgumentException();
			}
			enumValue = (Enum)newValue;
			inner = WrapEnum(enumValue);
		}

		public override byte ToByte()
		{
			return inner.ToByte();
		}

		public override sbyte ToSByte()
		{
			return inner.ToSByte();
		}

		public override short ToInt16()
		{
			return inner.ToInt16();
		}

		public override ushort ToUInt16()
		{
			return inner.ToUInt16();
		}

		public override int ToInt32()
		{
			return inner.ToInt32();
		}

		public override uint ToUInt32()
		{
			return inner.ToUInt32();
		}

		public override long ToInt64()
		{
			return inner.ToInt64();
		}

		public override ulong ToUInt64()
		{
			return inner.ToUInt64();
		}

		public override float ToSingle()
		{
			return inner.ToSingle();
		}

		public override double ToDouble()
		{
			return inner.ToDouble();
		}

		/// <summary>
		/// The signed 32-bit result is widened to long before building the IntPtr, so it keeps its
		/// sign on a 32-bit process.
		/// </summary>
		public override IntPtr ToIntPtr()
		{
			long value;
			if (IntPtr.Size != 4)
			{
				value = ToInt64();
			}
			else
			{
				value = ToInt32();
			}
			return new IntPtr(value);
		}

		/// <summary>
		/// Reads the unsigned view of the inner value at pointer width before building the UIntPtr.
		/// </summary>
		public override nuint ToUIntPtr()
		{
			ulong value;
			if (IntPtr.Size == 4)
			{
				value = ToUInt32();
			}
			else
			{
				value = ToUInt64();
			}
			return new UIntPtr(value);
		}

		public override object ChangeType(Type type, bool fromUnsigned)
		{
			return inner.ChangeType(type, fromUnsigned);
		}

		private Enum enumValue;

		private StackValue inner;
	}

	/// <summary>
	/// Points at raw memory: every read and write goes to address, and targetType only decides
	/// between structure marshaling and the primitive switch in SetValue.
	/// </summary>
	private sealed class PointerValue : ObjectValueBase
	{
		public PointerValue(IntPtr address, Type targetType)
		{
			this.address = address;
			this.targetType = targetType;
		}

		public override Type GetValueType()
		{
			return typeof(System.Reflection.Pointer);
		}

		/// <summary>
		/// Reports no type code, so callers cannot treat a pointer as a plain number through the
		/// type code.
		/// </summary>
		public override TypeCode GetTypeCode()
		{
			return TypeCode.Empty;
		}

		public override StackValue Clone()
		{
			return new PointerValue(address, targetType);
		}

		/// <summary>
		/// Value-type targets are copied out of memory as a boxed structure; reference-type targets
		/// cannot be read this way and throw.
		/// </summary>
		public override object GetValue()
		{
			if (targetType.IsValueType)
			{
				return Marshal.PtrToStructure(address, targetType);
			}
			throw new InvalidOperationException();
		}

		public override void SetValue(object newValue)
		{
			if (newValue == null)
			{
				throw new ArgumentException();
			}
			if (targetType.IsValueType)
			{
				// Passing false means no existing contents at the address are released before the
				// structure is copied in.
				Marshal.StructureToPtr(newValue, address, false);
				return;
			}
			// For reference targets the width written is picked from the runtime type of newValue, not
			// from targetType, so writing an Int64 writes 8 bytes whatever the slot holds.
			TypeCode typeCode = Type.GetTypeCode(newValue.GetType());
			switch (typeCode)
			{
			case TypeCode.SByte:
				Marshal.WriteByte(address, (byte)Convert.ToSByte(newValue));
				return;
			case TypeCode.Char:
				// Char is written as its 16-bit code unit, two bytes.
				Marshal.WriteInt16(address, Convert.ToChar(newValue));
				return;
			case TypeCode.Byte:
				Marshal.WriteByte(address, Convert.ToByte(newValue));
				return;
			case TypeCode.Int16:
				Marshal.WriteInt16(address, Convert.ToInt16(newValue));
				return;
			case TypeCode.UInt16:
			{
				short val = (short)Convert.ToUInt16(newValue);
				Marshal.WriteInt16(address, val);
				return;
			}
			case TypeCode.Int32:
				Marshal.WriteInt32(address, Convert.ToInt32(newValue));
				return;
			case TypeCode.UInt32:
				Marshal.WriteInt32(address, (int)Convert.ToUInt32(newValue));
				return;
			case TypeCode.Int64:
				Marshal.WriteInt64(address, Convert.ToInt64(newValue));
				return;
			case TypeCode.UInt64:
				Marshal.WriteInt64(address, (long)Convert.ToUInt64(newValue));
				return;
			case TypeCode.Single:
			{
				// Floating values are stored by bit pattern: a float goes in as four bytes, a
				// double as eight, with no numeric conversion. A type code outside this switch,
				// such as Boolean, Decimal or String, ends at the throw below.
				byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(newValue));
				Marshal.WriteInt32(address, BitConverter.ToInt32(bytes, 0));
				return;
			}
			case TypeCode.Double:
			{
				byte[] bytes2 = BitConverter.GetBytes(Convert.ToDouble(newValue));
				Marshal.WriteInt64(address, BitConverter.ToInt64(bytes2, 0));
				return;
			}
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Each reader takes a fixed width from the address and ignores targetType; the unsigned
		/// readers cast the signed read, so a stored 0xFFFF reads back as 65535 from ToUInt16 and
		/// -1 from ToInt16.
		/// </summary>
		public override sbyte ToSByte()
		{
			return (sbyte)Marshal.ReadByte(address);
		}

		public override short ToInt16()
		{
			return Marshal.ReadInt16(address);
		}

		public override int ToInt32()
		{
			return Marshal.ReadInt32(address);
		}

		public override long ToInt64()
		{
			return Marshal.ReadInt64(address);
		}

		public override char ToChar()
		{
			return (char)Marshal.ReadInt16(address);
		}

		public override byte ToByte()
		{
			return Marshal.ReadByte(address);
		}

		public override ushort ToUInt16()
		{
			return (ushort)Marshal.ReadInt16(address);
		}

		public override uint ToUInt32()
		{
			return (uint)Marshal.ReadInt32(address);
		}

		public override ulong ToUInt64()
		{
			return (ulong)Marshal.ReadInt64(address);
		}

		/// <summary>
		/// The four bytes are reinterpreted, not converted: the bit pattern 0x3F800000 reads back
		/// as 1.0f.
		/// </summary>
		public override float ToSingle()
		{
			int value = Marshal.ReadInt32(address);
			byte[] bytes = BitConverter.GetBytes(value);
			return BitConverter.ToSingle(bytes, 0);
		}

		public override double ToDouble()
		{
			long value = Marshal.ReadInt64(address);
			byte[] bytes = BitConverter.GetBytes(value);
			return BitConverter.ToDouble(bytes, 0);
		}

		/// <summary>
		/// Reads one pointer-width word; on a 32-bit process the Int32 is sign-extended into the
		/// long.
		/// </summary>
		public override IntPtr ToIntPtr()
		{
			long value;
			if (IntPtr.Size != 4)
			{
				value = Marshal.ReadInt64(address);
			}
			else
			{
				int num = Marshal.ReadInt32(address);
				value = num;
			}
			return new IntPtr(value);
		}

		public override nuint ToUIntPtr()
		{
			long value;
			if (IntPtr.Size != 4)
			{
				value = Marshal.ReadInt64(address);
			}
			else
			{
				// The uint cast zero-extends, so 0xFFFFFFFF reads as 4294967295 rather than -1
				// before being wrapped.
				uint num = (uint)Marshal.ReadInt32(address);
				value = num;
			}
			return new UIntPtr((ulong)value);
		}

		private IntPtr address;

		private Type targetType;
	}

	/// <summary>
	/// Immutable record of a flags byte and two integers, set once in the constructor and exposed
	/// only through getters.
	/// </summary>
	private sealed class Block
	{
		public Block(byte flags, int index, int offset)
		{
			this.flags = flags;
			this.index = index;
			this.offset = offset;
		}

		public byte GetFlags()
		{
			return flags;
		}

		public int GetIndex()
		{
			return index;
		}

		public int GetOffset()
		{
			return offset;
		}

		private byte flags;

		private int index;

		private int offset;
	}

	/// <summary>
	/// Pairs a frame size and local count with an ordered list of Block entries.
	/// </summary>
	private sealed class Scope
	{
		public Scope(int frameSize, int localCount)
		{
			this.frameSize = frameSize;
			this.localCount = localCount;
			this.Entries = new List<Block>();
		}

		/// <summary>
		/// Orders scopes by their frame size.
		/// </summary>
		public int CompareKey(Scope other)
		{
			// Ascending by frame size; a null other throws when its field is read.
			return this.frameSize.CompareTo(other.frameSize);
		}

		/// <summary>
		/// Start and end are stored as the block's index and offset, in the order the entries are
		/// added.
		/// </summary>
		public void AddEntry(byte kind, int start, int end)
		{
			this.Entries.Add(new Block(kind, start, end));
		}

		public int GetFrameSize()
		{
			return frameSize;
		}

		public int GetLocalCount()
		{
			return localCount;
		}

		private int frameSize;

		private int localCount;

		private List<Block> Entries;
	}
}
