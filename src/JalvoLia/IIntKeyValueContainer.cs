/*
 * Wraps a native container of mixed-type values keyed by integers in a C# struct that holds only a
 * native pointer and an ownership flag. Every operation forwards swigCPtr, together with key
 * handles, value handles or primitives, to a matching static entry point in JalvoLiaCorePINVOKE.
 * Many of these calls then rethrow an error the native side left pending on SWIGPendingException.
 * Typed access comes in two shapes: setValue/getValue overloads chosen by the static type of a key
 * object, and setInt/getInt-style pairs that take a plain int key. Every container this file
 * returns is wrapped without ownership, and SetNull is the only member here that calls the native
 * delete.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace JalvoLia
{
    /// <summary>
    /// Because this is a struct, each assignment or argument pass copies both fields, so every copy
    /// holds the same native pointer and the ownership flag as it was at copy time. SetNull clears
    /// only the copy it runs on. A default(IIntKeyValueContainer) has a zero handle, so IsNull is
    /// true for it.
    /// </summary>
    public struct IIntKeyValueContainer
    {
        /// <summary>
        /// Native address of the container, wrapped with a null owner object, so the HandleRef
        /// keeps no managed object alive next to the pointer. Every native call in this struct
        /// passes this field, and a zero handle marks an empty wrapper.
        /// </summary>
        public HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for deleting the native container. Only the
        /// constructor sets it, and only SetNull reads it or clears it.
        /// </summary>
        private bool swigCMemOwn;

        /// <summary>
        /// Internal, so only code in this assembly builds wrappers from raw pointers. Within this
        /// file every construction of this type passes false: the IntKeyIntContainer overload of
        /// getValue, getIntContainer and clone. None of those results will ever be deleted through
        /// SetNull.
        /// </summary>
        internal IIntKeyValueContainer(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(null, cPtr);
        }

        /// <summary>
        /// Compares the handle with IntPtr.Zero. It is true for default instances, after SetNull,
        /// and when a getter wrapped a zero pointer that came back from the native side.
        /// </summary>
        public bool IsNull
        {
            get { return swigCPtr.Handle == IntPtr.Zero; }
        }

        /// <summary>
        /// Releases, then detaches, in that order. The native delete runs only when the handle is
        /// non-zero and this copy owns it, and the flag is cleared right after the delete. For a
        /// non-owning wrapper only the local handle is zeroed and the native container is left
        /// alone. A second call finds IsNull true and does nothing.
        /// </summary>
        public void SetNull()
        {
            if (!IsNull)
            {
                if (swigCMemOwn)
                {
                    // Skipped for wrappers built with cMemoryOwn false, which includes every
                    // container wrapper this file creates.
                    JalvoLiaCorePINVOKE.CSharp_delete_IIntKeyValueContainer(swigCPtr);
                    swigCMemOwn = false;
                }
                // The handle is zeroed even when nothing was deleted, so later calls through this
                // copy pass a zero pointer rather than the old address.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        public void FreeCGH() { }
            
        /// <summary>
        /// Used whenever a container of this type is an argument, as in setValue with
        /// IntKeyIntContainer, setIntContainer, copy and merge. It reads the field of the copy
        /// passed in, so a default instance yields a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(IIntKeyValueContainer obj)
        {
            return obj.swigCPtr;
        }

        /// <summary>
        /// Queries the native side directly. No pending-exception check follows here or in
        /// getCount, so both return whatever the native call produced.
        /// </summary>
        public bool isEmpty()
        {
            var ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_isEmpty(swigCPtr);
            return ret;
        }

        public int getCount()
        {
            var ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getCount(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Each typed overload turns the key object into its handle with that key type's getCPtr
        /// and forwards the value unchanged. It then checks SWIGPendingException: if the native
        /// call recorded an error, Retrieve returns it and it is thrown here, after the native call
        /// has already returned. The overload is fixed at compile time by the static key type, so
        /// setValue(IntKeyFloat, 1.5f) reaches the __SWIG_4 entry point.
        /// </summary>
        public void setValue(IntKeyShort Key, short Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_0(swigCPtr, IntKeyShort.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyUShort Key, ushort Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_1(swigCPtr, IntKeyUShort.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyInt Key, int Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_2(swigCPtr, IntKeyInt.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyUInt Key, uint Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_3(swigCPtr, IntKeyUInt.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyFloat Key, float Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_4(swigCPtr, IntKeyFloat.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyDouble Key, double Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_5(swigCPtr, IntKeyDouble.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyBool Key, bool Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_6(swigCPtr, IntKeyBool.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The string goes to the entry point as a managed string, and its conversion is governed
        /// by that entry point's declaration in JalvoLiaCorePINVOKE.
        /// </summary>
        public void setValue(IntKeyString Key, string Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_7(swigCPtr, IntKeyString.getCPtr(Key), Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Vector values cross as handles obtained from CVector2.getCPtr, not as separate
        /// components, so the native side reads the object behind Value.
        /// </summary>
        public void setValue(IntKeyVector2 Key, CVector2 Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_8(swigCPtr, IntKeyVector2.getCPtr(Key), CVector2.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyVector3 Key, CVector3 Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_9(swigCPtr, IntKeyVector3.getCPtr(Key), CVector3.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyVector4 Key, CVector4 Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_10(swigCPtr, IntKeyVector4.getCPtr(Key), CVector4.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Value is passed by the handle in its swigCPtr field. Value is a struct copy, so nothing
        /// done here changes the ownership flag of the caller's instance.
        /// </summary>
        public void setValue(IntKeyIntContainer Key, IIntKeyValueContainer Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_11(swigCPtr, IntKeyIntContainer.getCPtr(Key), IIntKeyValueContainer.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Mixes container kinds: the key is an IntKeyStrContainer and the value an
        /// IStrKeyValueContainer, passed by the handle from IStrKeyValueContainer.getCPtr.
        /// </summary>
        public void setValue(IntKeyStrContainer Key, IStrKeyValueContainer Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_12(swigCPtr, IntKeyStrContainer.getCPtr(Key), IStrKeyValueContainer.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overloads 13 through 25 repeat the key types of overloads 0 through 12 in the same order
        /// but take a VariantValue, so each variant index is the typed index plus 13. For example,
        /// IntKeyShort maps to __SWIG_0 typed and __SWIG_13 variant, and IntKeyStrContainer maps to
        /// __SWIG_12 and __SWIG_25.
        /// </summary>
        public void setValue(IntKeyShort Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_13(swigCPtr, IntKeyShort.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyUShort Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_14(swigCPtr, IntKeyUShort.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyInt Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_15(swigCPtr, IntKeyInt.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyUInt Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_16(swigCPtr, IntKeyUInt.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyFloat Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_17(swigCPtr, IntKeyFloat.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyDouble Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_18(swigCPtr, IntKeyDouble.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyBool Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_19(swigCPtr, IntKeyBool.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyString Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_20(swigCPtr, IntKeyString.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyVector2 Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_21(swigCPtr, IntKeyVector2.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyVector3 Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_22(swigCPtr, IntKeyVector3.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyVector4 Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_23(swigCPtr, IntKeyVector4.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyIntContainer Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_24(swigCPtr, IntKeyIntContainer.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void setValue(IntKeyStrContainer Key, VariantValue Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setValue__SWIG_25(swigCPtr, IntKeyStrContainer.getCPtr(Key), VariantValue.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Getters exist only for the typed forms 0 through 12, and there is no VariantValue
        /// getter. The native result is stored first and returned only after the pending-exception
        /// check, so a native error replaces the return value with a thrown exception.
        /// </summary>
        public short getValue(IntKeyShort Key)
        {
            short ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_0(swigCPtr, IntKeyShort.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public ushort getValue(IntKeyUShort Key)
        {
            ushort ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_1(swigCPtr, IntKeyUShort.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int getValue(IntKeyInt Key)
        {
            int ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_2(swigCPtr, IntKeyInt.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uint getValue(IntKeyUInt Key)
        {
            uint ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_3(swigCPtr, IntKeyUInt.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public float getValue(IntKeyFloat Key)
        {
            float ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_4(swigCPtr, IntKeyFloat.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double getValue(IntKeyDouble Key)
        {
            double ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_5(swigCPtr, IntKeyDouble.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getValue(IntKeyBool Key)
        {
            bool ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_6(swigCPtr, IntKeyBool.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getValue(IntKeyString Key)
        {
            string ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_7(swigCPtr, IntKeyString.getCPtr(Key));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned pointer is wrapped with true as the second constructor argument. The
        /// container getters below pass false instead.
        /// </summary>
        public CVector2 getValue(IntKeyVector2 Key)
        {
            CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_8(swigCPtr, IntKeyVector2.getCPtr(Key)), true);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CVector3 getValue(IntKeyVector3 Key)
        {
            CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_9(swigCPtr, IntKeyVector3.getCPtr(Key)), true);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CVector4 getValue(IntKeyVector4 Key)
        {
            CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_10(swigCPtr, IntKeyVector4.getCPtr(Key)), true);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The wrapper is built before the exception check. If the check throws, the wrapper is
        /// dropped, and because it was created with cMemoryOwn false, dropping it deletes nothing.
        /// A zero pointer from the native side gives a wrapper whose IsNull is true.
        /// </summary>
        public IIntKeyValueContainer getValue(IntKeyIntContainer Key)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_11(swigCPtr, IntKeyIntContainer.getCPtr(Key));
            IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Built with false as the second argument, the same as the IIntKeyValueContainer result
        /// above, before the pending-exception check runs.
        /// </summary>
        public IStrKeyValueContainer getValue(IntKeyStrContainer Key)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getValue__SWIG_12(swigCPtr, IntKeyStrContainer.getCPtr(Key));
            IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The plain-key accessors skip the key objects and pass Key straight through as an int. In
        /// this group, only setString and the three vector setters check for a pending exception.
        /// Every getter and the numeric, bool and container setters return without that check.
        /// </summary>
        public void setInt(int Key, int Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setInt(swigCPtr, Key, Value);
        }

        public int getInt(int Key)
        {
            int ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getInt(swigCPtr, Key);
            return ret;
        }

        public void setUInt(int Key, uint Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setUInt(swigCPtr, Key, Value);
        }

        public uint getUInt(int Key)
        {
            uint ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getUInt(swigCPtr, Key);
            return ret;
        }

        public short getShort(int Key)
        {
            short ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getShort(swigCPtr, Key);
            return ret;
        }

        public void setShort(int Key, short Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setShort(swigCPtr, Key, Value);
        }

        public ushort getUShort(int Key)
        {
            ushort ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getUShort(swigCPtr, Key);
            return ret;
        }

        public void setUShort(int Key, ushort Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setUShort(swigCPtr, Key, Value);
        }

        public void setFloat(int Key, float Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setFloat(swigCPtr, Key, Value);
        }

        public float getFloat(int Key)
        {
            float ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getFloat(swigCPtr, Key);
            return ret;
        }

        public void setDouble(int Key, double Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setDouble(swigCPtr, Key, Value);
        }

        public double getDouble(int Key)
        {
            double ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getDouble(swigCPtr, Key);
            return ret;
        }

        public void setBool(int Key, bool Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setBool(swigCPtr, Key, Value);
        }

        public bool getBool(int Key)
        {
            bool ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getBool(swigCPtr, Key);
            return ret;
        }

        /// <summary>
        /// One of the few plain-key methods followed by a pending-exception check, so a native
        /// error raised while storing the string surfaces here as an exception.
        /// </summary>
        public void setString(int Key, string Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setString(swigCPtr, Key, Value);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// No pending-exception check follows, unlike setString above, so the string from the
        /// native call is returned as produced.
        /// </summary>
        public string getString(int Key)
        {
            string ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getString(swigCPtr, Key);
            return ret;
        }

        /// <summary>
        /// Checked after the call in the same way as the typed setValue overloads. The matching
        /// getVector2 below does not check.
        /// </summary>
        public void setVector2(int Key, CVector2 Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setVector2(swigCPtr, Key, CVector2.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wrapped with true as the second constructor argument, the same as the typed vector
        /// getters, and returned with no exception check.
        /// </summary>
        public CVector2 getVector2(int Key)
        {
            CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getVector2(swigCPtr, Key), true);
            return ret;
        }

        public void setVector3(int Key, CVector3 Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setVector3(swigCPtr, Key, CVector3.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public CVector3 getVector3(int Key)
        {
            CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getVector3(swigCPtr, Key), true);
            return ret;
        }

        public void setVector4(int Key, CVector4 Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setVector4(swigCPtr, Key, CVector4.getCPtr(Value));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public CVector4 getVector4(int Key)
        {
            CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getVector4(swigCPtr, Key), true);
            return ret;
        }

        /// <summary>
        /// Only the handle of Value crosses to the native side. The Value wrapper's own ownership
        /// flag is left as it was, and no exception check follows.
        /// </summary>
        public void setIntContainer(int Key, IIntKeyValueContainer Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setIntContainer(swigCPtr, Key, IIntKeyValueContainer.getCPtr(Value));
        }

        /// <summary>
        /// Returns a non-owning wrapper, like the typed getter. If the native call yields a zero
        /// pointer, the result reports IsNull true rather than throwing.
        /// </summary>
        public IIntKeyValueContainer getIntContainer(int Key)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getIntContainer(swigCPtr, Key);
            IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Passes the IStrKeyValueContainer handle with the plain int key. Like setIntContainer, no
        /// pending-exception check follows.
        /// </summary>
        public void setStrContainer(int Key, IStrKeyValueContainer Value)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_setStrContainer(swigCPtr, Key, IStrKeyValueContainer.getCPtr(Value));
        }

        /// <summary>
        /// The result is constructed with false, so this struct will not delete the returned native
        /// container.
        /// </summary>
        public IStrKeyValueContainer getStrContainer(int Key)
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_getStrContainer(swigCPtr, Key);
            IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Forwards DontDestroy to the first native clear entry point. The parameterless clear
        /// calls a separate entry point, not this one with a default argument.
        /// </summary>
        public void clear(bool DontDestroy)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_clear__SWIG_0(swigCPtr, DontDestroy);
        }

        public void clear()
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_clear__SWIG_1(swigCPtr);
        }

        /// <summary>
        /// Passes the plain int key only. No key object and no exception check are involved, so it
        /// returns nothing and reports no native error.
        /// </summary>
        public void remove(int Key)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_remove(swigCPtr, Key);
        }

        /// <summary>
        /// Passes the visitor's handle to the native walk and returns its bool result only after
        /// the pending-exception check. An error raised during the walk therefore arrives as an
        /// exception from this call, not as a false result.
        /// </summary>
        public bool iterator(IIntKeyValueContainerVisitor Visitor)
        {
            var ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_iterator(swigCPtr, IIntKeyValueContainerVisitor.getCPtr(Visitor));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The load and save methods all forward their argument and then rethrow any error the
        /// native side left pending. A reported load or save failure therefore comes out as an
        /// exception from the call itself.
        /// </summary>
        public void loadFromString(string S)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_loadFromString(swigCPtr, S);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// S is a native string object passed by its handle, not a managed string, and the method
        /// itself returns nothing.
        /// </summary>
        public void saveToString(SWIGTYPE_p_std__string S)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_saveToString(swigCPtr, SWIGTYPE_p_std__string.getCPtr(S));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void loadFromFile(string FileName)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_loadFromFile(swigCPtr, FileName);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void saveToFile(string FileName)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_saveToFile(swigCPtr, FileName);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same pattern as loadFromFile but with a separate binary entry point. Files written by
        /// saveToBinFile and by saveToFile go through different native calls.
        /// </summary>
        public void loadFromBinFile(string FileName)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_loadFromBinFile(swigCPtr, FileName);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public void saveToBinFile(string FileName)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_saveToBinFile(swigCPtr, FileName);
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes another container by handle and rethrows a pending native error. Container is a
        /// struct copy, so its ownership flag stays as it was in the caller's instance.
        /// </summary>
        public void copy(IIntKeyValueContainer Container)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_copy(swigCPtr, IIntKeyValueContainer.getCPtr(Container));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike copy, this returns a new wrapper, and it is created non-owning, so nothing in
        /// this struct will delete the cloned native container. No exception check follows.
        /// </summary>
        public IIntKeyValueContainer clone()
        {
            IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_clone(swigCPtr);
            IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Forwards the other container's handle to the native merge and rethrows any pending
        /// error. Container is passed by value, so the caller's wrapper is unchanged on this side.
        /// </summary>
        public void merge(IIntKeyValueContainer Container)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_merge(swigCPtr, IIntKeyValueContainer.getCPtr(Container));
            if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending)
                throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the listener's handle crosses to the native side. This struct stores no reference
        /// to pListener, so nothing here keeps the listener object alive between registerListener
        /// and unregisterListener.
        /// </summary>
        public void registerListener(IIntKeyValueContainerListener pListener)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_registerListener(swigCPtr, IIntKeyValueContainerListener.getCPtr(pListener));
        }

        /// <summary>
        /// Passes the same kind of handle as registerListener, taken from the listener passed in,
        /// and returns without an exception check.
        /// </summary>
        public void unregisterListener(IIntKeyValueContainerListener pListener)
        {
            JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_unregisterListener(swigCPtr, IIntKeyValueContainerListener.getCPtr(pListener));
        }

        /// <summary>
        /// Lower-case toString is a separate method that returns the native text form. It does not
        /// override object.ToString, so string interpolation or Debug.Log of this struct does not
        /// call it.
        /// </summary>
        public string toString()
        {
            string ret = JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainer_toString(swigCPtr);
            return ret;
        }
    }
}
