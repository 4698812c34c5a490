// Stand-in for Unity's Java bridge: a Java class name names the .NET class of that full name here.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly Type _type;

        protected readonly object _target;

        internal AndroidJavaObject(Type type, object target)
        {
            _type = type;
            _target = target;
        }

        public void Call(string methodName, params object[] args)
        {
            Call<object>(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Invoke<T>(methodName, BindingFlags.Instance, args);
        }

        protected T Invoke<T>(string methodName, BindingFlags flags, object[] args)
        {
            object result = _type.InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Public | flags, null, _target, args);
            if (typeof(T) == typeof(AndroidJavaObject) && null != result) {
                result = new AndroidJavaObject(result.GetType(), result);
            } // end if
            return (T)result;
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, where Dispose releases the underlying Java
        /// object reference.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Type.GetType(className, true), null)
        {
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Invoke<T>(methodName, BindingFlags.Static, args);
        }
    }
} // end namespace
