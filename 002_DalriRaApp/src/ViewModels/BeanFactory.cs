/*
 * Hands out one shared instance per Type from a lazily created process-wide factory. GetBean looks
 * the Type up in a dictionary and creates and caches an instance on a miss, and ClearBean resets
 * map events and empties the cache.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Events;
using DalriRa.App.Log;

namespace DalriRa.App.ViewModels
{
    public class BeanFactory
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BeanFactory));

        private static BeanFactory instance;

        private Dictionary<Type, Object> beanInstances = new Dictionary<Type, object>();

        private BeanFactory()
        {
        }

        /// <summary>
        /// Creates the factory on first call with no locking; GetBean and ClearBean read the static
        /// instance, so they are reached through this method.
        /// </summary>
        public static BeanFactory Instance()
        {
            if (instance == null)
            {
                instance = new BeanFactory();
            }
            return instance;
        }

        /// <summary>
        /// On a miss the type needs a public parameterless constructor. A failed creation or a
        /// failed cast to T is logged and returns default(T), and nothing is cached in that case.
        /// </summary>
        public T GetBean<T>(Type type)
        {
            try
            {
                if (instance.beanInstances.TryGetValue(type, out var bean))
                {
                    return (T) bean;
                }

                var obj = (T) Activator.CreateInstance(type);
                instance.beanInstances.Add(type, obj);
                return obj;
            }
            catch (Exception ex)
            {
                string msg = "method:GetBean, details: ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }

            return default(T);
        }

        public void ClearBean()
        {
            MapEvents.Reset();
            instance.beanInstances.Clear();
        }

        /// <summary>
        /// Empties the cache and then seeds it with t under its runtime type. A derived object is
        /// therefore found only by its own Type, not by a base type. A null t leaves the cache
        /// empty.
        /// </summary>
        public void ClearBean<T>(T t)
        {
            ClearBean();
            if (t != null)
            {
                instance.beanInstances.Add(t.GetType(), t);
            }
        }
    }
}
