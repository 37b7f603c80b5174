using System;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Reaches the controls and handlers that the program's classes keep private.
    /// </summary>
    static class Reflect
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T get<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, all);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static object call(object target, string name, params object[] args)
        {
            try
            {
                for (var type = target.GetType(); ; type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(name, all | BindingFlags.DeclaredOnly);
                    if (method != null)
                        return method.Invoke(target, args);
                }
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
