using System;

public partial class ExpressionEvaluator
{
   private StackValue BitwiseOr(StackValue v0,StackValue v1)
   {
      var tc=GetCommonTypeCode(v0,v1);
      if(tc==TypeCode.Int32)
      {
         var x=v0.ToInt32();
         var y=v1.ToInt32();
         return new Int32Value(x|y);
      }
      if(tc==TypeCode.Int64)
      {
         var x=v0.ToInt64();
         var y=v1.ToInt64();
         return new Int64Value(x|y);
      }
      // Floating operands get no bitwise result; a constant is returned instead, 0 when
      // IntPtr.Size is 8 and NaN otherwise.
      if(tc==TypeCode.Single)
      {
         if(IntPtr.Size==8)
            return new SingleValue(0);
         else
            return new SingleValue(float.NaN);
      }
      if(tc==TypeCode.Double)
      {
         if(IntPtr.Size==8)
            return new DoubleValue(0);
         else
            return new DoubleValue(double.NaN);
      }
      throw new InvalidOperationException();
   }

   /// <summary>
   /// Same dispatch as BitwiseOr, with AND in place of OR, including the constant results for
   /// Single and Double.
   /// </summary>
   private StackValue BitwiseAnd(StackValue v0,StackValue v1)
   {
      var tc=GetCommonTypeCode(v0,v1);
      if (tc==TypeCode.Int32)
      {
         var x=v0.ToInt32();
         var y=v1.ToInt32();
         return new Int32Value(x & y);
      }
      if(tc==TypeCode.Int64)
      {
         var x=v0.ToInt64();
         var y=v1.ToInt64();
         return new Int64Value(x & y);
      }
      if(tc==TypeCode.Single)
      {
         if(IntPtr.Size==8)
            return new SingleValue(0);
         else
            return new SingleValue(float.NaN);
      }
      if(tc==TypeCode.Double)
      {
         if(IntPtr.Size==8)
            return new DoubleValue(0);
         else
            return new DoubleValue(double.NaN);
      }
      throw new InvalidOperationException();
   }

   /// <summary>
   /// isUnsigned selects an unsigned comparison. The incoming n is returned,
   /// clamped to -1, 0 or 1, when neither value is Int32, Int64, Single or Double.
   /// </summary>
   private int Compare(StackValue v0,StackValue v1,bool isUnsigned,int n)
   {
      var tc0=v0.GetTypeCode();
      var tc1=v1.GetTypeCode();
      // If either operand is an object, only the values from GetValue are checked with ==: equal
      // gives 0, otherwise -1 when the second value is non-null and 1 when it is null.
      if(tc0==TypeCode.Object || tc1==TypeCode.Object)
      {
         var o0=v0.GetValue();
         var o1=v1.GetValue();
         if(o0==o1)
            return 0;
         if(o1!=null)
            return -1;
         return 1;
      }
      // The wider kind wins, checked in the order Double, Single, Int64, Int32, so an Int32
      // compared with a Double is compared as doubles.
      if(tc0==TypeCode.Double||tc1==TypeCode.Double)
      {
         n=v0.ToDouble().CompareTo(v1.ToDouble());
      }
      else if(tc0==TypeCode.Single || tc1==TypeCode.Single)
      {
         n=v0.ToSingle().CompareTo(v1.ToSingle());
      }
      else if(tc0==TypeCode.Int64 || tc1==TypeCode.Int64)
      {
         if(!isUnsigned)
            n=v0.ToInt64().CompareTo(v1.ToInt64());
         else
            n=v0.ToUInt64().CompareTo(v1.ToUInt64());
      }
      else if(tc0==TypeCode.Int32 || tc1==TypeCode.Int32)
      {
         if(!isUnsigned)
         {
            var x=v0.ToInt32();
            var y=v1.ToInt32();
            n=x.CompareTo(y);
         }
         else
         {
            // Unsigned reading reorders negatives: -1 becomes 0xFFFFFFFF, so comparing -1 with 1
            // gives 1 instead of -1.
            var x=v0.ToUInt32();
            var y=v1.ToUInt32();
            n=x.CompareTo(y);
         }
      }
      // CompareTo may return any negative or positive number, so the sign is folded to -1 or 1.
      if(n<0)
         return -1;
      else if(n>0)
         return 1;
      else 
         return n;
   }

   /// <summary>
   /// Only Int32 and Int64 can be complemented; every other type code throws.
   /// </summary>
   private StackValue BitwiseNot(StackValue v0)
   {
      var tc0=v0.GetTypeCode();
      if(tc0==TypeCode.Int32)
         return new Int32Value(~v0.ToInt32());
      if(tc0==TypeCode.Int64)
         return new Int64Value(~v0.ToInt64());
      throw new InvalidOperationException();
   }

   /// <summary>
   /// Single and Double are accepted here, unlike BitwiseNot; other type codes throw.
   /// </summary>
   private StackValue Negate(StackValue v0)
   {
      var tc0=v0.GetTypeCode();
      switch(tc0)
      {
         case TypeCode.Int32:
            var x=-v0.ToInt32();
            return new Int32Value(x);
         case TypeCode.Int64:
            var y=-v0.ToInt64();
            return new Int64Value(y);
         case TypeCode.Single:
            var z=-v0.ToSingle();
            return new SingleValue(z);
         case TypeCode.Double:
            var t=-v0.ToDouble();
            return new DoubleValue(t);
      }
      throw new InvalidOperationException();
   }
   private StackValue ShiftRight(StackValue v0,StackValue v1,bool isUnsigned)
   {
      var tc0=v0.GetTypeCode();
      if(tc0==TypeCode.Int32)
      {
         // With isUnsigned, the value is read as unsigned, so zeros are shifted in. For example,
         // -8 shifted right by 1 gives 0x7FFFFFFC, not -4.
         if(isUnsigned)
         {
            var x=v0.ToUInt32();
            int n=v1.ToInt32();
            // Only the low five bits of the count are used, so a count of 33 shifts by 1 and a
            // count of 32 shifts by 0.
            int m=n&0x1f;
            return new Int32Value((int)(x>>m));
         }
         else
         {
            var x=v0.ToInt32();
            int n=v1.ToInt32();
            int m=n&0x1F;
            return new Int32Value(x>>m);
         }
      }
      if(tc0==TypeCode.Int64)
      {
         if(isUnsigned)
         {
            var x=v0.ToUInt64();
            int n=v1.ToInt32();
            // Sixty-four-bit values keep six count bits, so a count of 65 shifts by 1.
            int m=n&0x3f;
            return new Int64Value((long)(x>>m));
         }
         else
         {
            var x=v0.ToInt64();
            int n=v1.ToInt32();
            int m=n&0x3f;
            return new Int64Value(x>>m);
         }
      }
      throw new InvalidOperationException();
   }

   /// <summary>
   /// The count is always read with ToInt32 and masked as in ShiftRight; the result width follows
   /// the first operand only.
   /// </summary>
   private StackValue ShiftLeft(StackValue v0,StackValue v1)
   {
      var tc0=v0.GetTypeCode();
      if(tc0==TypeCode.Int32)
      {
         var x=v0.ToInt32();
         var n=v1.ToInt32();
         var m=n&0x1f;
         return new Int32Value(x<<m);
      }
      if(tc0==TypeCode.Int64)
      {
         var x=v0.ToInt64();
         int n=v1.ToInt32();
         int m=n&0x3f;
         return new Int64Value(x<<m);
      }
      throw new InvalidOperationException();
   }
}
