/*
 * Copies public instance property values from one object to another by matching property names
 * through reflection. The plain copy swallows per-property errors. The list overload appends a new
 * T for each source item and fills it through the single-object copy. The NoKey variant also skips
 * ID, AddUser and AddTime, and lets errors propagate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace NorreRio.Common
{
    /// <summary>
    /// 映射帮助类
    /// </summary>
    public class MappingHelp
    {
        /// <summary>
        /// 获取属性集合
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static PropertyInfo[] GetPropertyInfos(Type type)
        {
            // Only public instance properties are returned, so static and non-public ones are
            // never copied.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// s映射到t
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        /// <param name="t"></param>
        public static void AutoMapping<S, T>(S s, T t)
        {
            // The runtime type of s is used rather than S, so properties of a derived class are
            // copied too.
            PropertyInfo[] sProperties = GetPropertyInfos(s.GetType());
            Type ttype = t.GetType();
            foreach (PropertyInfo sp in sProperties)
            {
                // Each property is tried on its own, so a getter exception or a type mismatch in
                // SetValue skips that property and the rest still copy.
                try
                {
                    PropertyInfo tp = ttype.GetProperty(sp.Name);
                    object value = sp.GetValue(s, null);
                    // Null source values are skipped, so the target keeps whatever it already
                    // holds for those properties.
                    if (tp != null && value != null)
                    {
                        tp.SetValue(t, value, null);
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// T needs a parameterless constructor because each target item is created here before it
        /// is filled.
        /// </summary>
        public static void AutoMapping<S, T>(List<S> s, List<T> t) where T : new()
        {
            for (int i = 0; i < s.Count; i++)
            {
                t.Add(new T());
                AutoMapping<S, T>(s[i], t[i]);
            }
        }


        /// <summary>
        /// s映射到t,排除重复主键ID，AddUser，AddTime
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        /// <param name="t"></param>
        public static void AutoMappingNoKey<S, T>(S s, T t)
        {
            PropertyInfo[] sProperties = GetPropertyInfos(s.GetType());
            Type ttype = t.GetType();
            foreach (PropertyInfo sp in sProperties)
            {
                // Matching is by exact property name; a name missing on the target gives null and
                // is skipped.
                PropertyInfo tp = ttype.GetProperty(sp.Name);
                object value = sp.GetValue(s, null);
                if (tp != null && value != null)
                {
                    // These three names are never overwritten, so a copy onto an existing record
                    // leaves its key and creation fields unchanged.
                    if (tp.Name != "AddUser" && tp.Name != "AddTime" && tp.Name != "ID")
                    {
                        tp.SetValue(t, value, null);
                    }
                }
            }

        }

    }
}
