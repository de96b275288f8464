/*
 * Keeps a static map from a service type to a factory delegate and resolves services through
 * Build<T>. Each Register method stores a different kind of factory under the type key and
 * replaces any earlier registration for that type.
 */
using System;
using System.Collections.Generic;
using PIDLib.Services;
using PIDLib.Linq;

namespace PIDLib.Commons
{
    public static class ServiceBuilder
    {
        private static readonly
            Dictionary<Type, PIDLib.Linq.Func<object>> services = new Dictionary<Type, PIDLib.Linq.Func<object>>();

        public static void RegisterType<InterfaceType, InstanceType>() where InstanceType : class, InterfaceType, new()
        {
            // Every Build call gets a new instance.
            services[typeof(InterfaceType)] = Func.Create<object>(() => new InstanceType());
        }

        public static void RegisterInstance<InterfaceType, InstanceType>(InstanceType obj) where InstanceType : class, InterfaceType
        {
            // Every Build call returns this same object.
            services[typeof(InterfaceType)] = Func.Create<object>(() => obj);
        }

        public static void RegisterConstruct<InterfaceType>(PIDLib.Linq.Func<InterfaceType> func)
        {
            services[typeof(InterfaceType)] = Func.Create<object>(() => func());
        }

        public static void RegisterSingleton<InterfaceType, InstanceType>() where InstanceType : class, InterfaceType, new()
        {
            object syncRoot = new object();
            InstanceType obj = null;

            // The instance is created on the first Build and then reused. The lock and the second
            // null check stop concurrent first calls from creating two instances. Each
            // RegisterSingleton call makes a fresh slot, so registering again drops the earlier
            // instance.
            services[typeof(InterfaceType)] = Func.Create<object>(() =>
            {
                if (obj == null)
                {
                    lock (syncRoot)
                    {
                        if (obj == null)
                        {
                            obj = new InstanceType();
                        }
                    }
                }
                return obj;
            });
        }

        public static T Build<T>()
        {
            PIDLib.Linq.Func<object> func;
            // An unregistered type or a null factory gives default(T), which is null for
            // interfaces, instead of throwing. If a factory returns an object of an incompatible
            // type, the cast throws InvalidCastException.
            if (services.TryGetValue(typeof(T), out func) && func != null)
            {
                return (T)func();
            }
            return default(T);
        }

        public static void InternalRegisters()
        {
        }
    }
}
