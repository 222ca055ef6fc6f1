/*
 * Maps DataTable rows onto objects of type T by reflection. Each public property is matched to a
 * column of the same name, and null or DBNull cells are skipped. ToEntity fills one object from a
 * chosen row and assigns each cell value unchanged. ToEntityList fills one object per row and
 * converts each value to the property type first. T needs a public parameterless constructor for
 * Activator.CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Data; 
using System.Linq;
using System.Reflection;

namespace JalnoTra.Common.Extension
{
    public static class DataTableExtension
    {
        /// <summary>
        /// dt 转实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static T ToEntity<T>(this DataTable dt,int rowindex=0)
        {
            // An empty table gives default(T), which is null for classes, while a null table gives
            // a fresh T with no properties set; a rowindex outside the rows throws from Rows.
            if (dt != null && dt.Rows.Count == 0)
            {
                return default(T);
            }
            Type type = typeof(T);
            T t = Activator.CreateInstance<T>();
            if (dt == null)
            {
                return t;
            }
            DataRow dr = dt.Rows[rowindex];
            PropertyInfo[] propertys = type.GetProperties();
            foreach (PropertyInfo pi in propertys)
            {
                if (dt.Columns.Contains(pi.Name) && dr[pi.Name] != null && dr[pi.Name] != DBNull.Value)
                {
                    try
                    {
                        // No conversion is done, so the cell's runtime type must fit the property:
                        // an int cell assigned to a long property throws ArgumentException, which
                        // the catch passes on unchanged.
                        pi.SetValue(t, dr[pi.Name], null);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            return t;
        }
        /// <summary>
        /// dt转List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<T> ToEntityList<T>(this DataTable data)
        {
            List<T> list = new List<T>();
            Type type = typeof(T);
            if (data == null)
            {
                return list;
            }
            if (data.Rows.Count > 0)
            {
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    T t = Activator.CreateInstance<T>();
                    DataRow dr = data.Rows[i];
                    PropertyInfo[] propertys = type.GetProperties();
                    foreach (PropertyInfo pi in propertys)
                    {
                        if (data.Columns.Contains(pi.Name) && dr[pi.Name] != null && dr[pi.Name] != DBNull.Value)
                        {
                            // Dates before 1753-01-02 are left unset: a cell holding 0001-01-01 is
                            // skipped, so the property keeps its default, while 1900-01-01 is
                            // assigned.
                            if (pi.PropertyType == typeof(DateTime) && Convert.ToDateTime(dr[pi.Name]) < Convert.ToDateTime("1753-01-02"))
                            {
                                continue;
                            }

                            try
                            {
                                // Convert.ChangeType needs the cell value to be IConvertible to
                                // the property type; it does not handle Nullable<> targets, so
                                // nullable properties with a non-null cell throw here.
                                object value = Convert.ChangeType(dr[pi.Name], pi.PropertyType);
                                pi.SetValue(t, value, null);
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                    list.Add(t);
                }
            }
            return list;
        }
    }
}
