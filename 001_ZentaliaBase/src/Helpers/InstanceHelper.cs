/*
 * Gives one shared helper that calls methods on objects obtained from ModuleManager under
 * AuthKey.CustomerCare, picking the class and the method by name at run time.
 * GetCCInstanceAndMethodInfo fetches the object and its method, InvokeCCMethod calls it and casts
 * the result, and the two search wrappers pass fixed class and method names. ChunkList is a
 * separate static utility that splits a list into fixed-size batches.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Base.Helpers
{
    public class InstanceHelper
    {
        /// <summary>
        /// Lazy builds the single instance on the first read of Instance, and its default mode lets
        /// only one thread run the factory.
        /// </summary>
        protected static Lazy<InstanceHelper> _instance = new Lazy<InstanceHelper>(() => new InstanceHelper());
        public static InstanceHelper Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        /// <summary>
        /// SetMelneDorParameter runs before the instance is fetched on every call. The method is
        /// looked up by name among public methods only.
        /// </summary>
        public Tuple<object, System.Reflection.MethodInfo> GetCCInstanceAndMethodInfo(string className, string methodName)
        {
            ModuleManager.Instance.SetMelneDorParameter();
            var instance = ModuleManager.Instance.GetInstanceObject(AuthKey.CustomerCare, className);
            var method = instance.GetType().GetMethod(methodName);
            return new Tuple<object, System.Reflection.MethodInfo>(instance, method);
        }

        public T InvokeCCMethod<T>(string className, string methodName, params object[] parameters) where T : class
        {
            T returnValue;
            try
            {
                var instanceAndMethod = GetCCInstanceAndMethodInfo(className, methodName);
                var instance = instanceAndMethod.Item1;
                var method = instanceAndMethod.Item2;
                var result = method.Invoke(instance, parameters);

                if (result == null)
                {
                    returnValue = null;
                }

                // The as cast gives null both when the method returned null and when its result is
                // not a T, so callers cannot tell these two cases apart.
                returnValue = result as T;
            }
            catch (Exception ex)
            {
                // Reflection wraps an exception thrown by the called method in a
                // TargetInvocationException, so throwing its InnerException lets callers catch the
                // original type; errors with no inner exception are rethrown unchanged.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                else
                {
                    throw;
                }
            }

            return returnValue;
        }

        public List<RequestListModel> SearchCCRequest(RequestSearch requestSearch)
        {
            return InvokeCCMethod<List<RequestListModel>>("RequestAPILogic", "ExternalDLLSearchRequest", requestSearch);
        }

        public List<ServiceListModel> SearchCCService(ServiceSearch serviceSearch)
        {
            return InvokeCCMethod<List<ServiceListModel>>("ServiceAPI", "ExternalDllSearchService", serviceSearch);
        }

        public static List<List<T>> ChunkList<T>(List<T> collection, int size = 50)
        {
            List<List<T>> result = new List<List<T>>();

            // The batch count is Count / size rounded up. For 120 items with size 50 that is 2
            // whole batches plus one for the remaining 20, giving 50, 50 and 20. An empty list
            // gives no batches and an empty result, and a size of 0 throws DivideByZeroException.
            int batches = collection.Count() / size;
            if (collection.Count % size > 0)
            {
                batches++;
            }

            for (int i = 0; i < batches; i++)
            {
                result.Add(collection.Skip(i * size).Take(size).ToList());
            }

            return result;
        }
    }
}
