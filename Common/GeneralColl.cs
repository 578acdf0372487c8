/*
 * Copies one object's public property values onto another object of the same type by reflection.
 * References are copied, not the objects they point to.
 */
using System.Reflection;

namespace Common
{
    public static class GeneralColl<T>
    {
        /// <summary>
        /// Copies every public read/write property of objSource onto objTarget.
        /// </summary>
        public static void CopyObject(T objSource, T objTarget)
        {
            foreach (PropertyInfo objProperty in typeof(T).GetProperties())
            {
                // Indexers are skipped, since GetValue with no index arguments throws on them. So
                // are properties that lack a getter or a setter.
                if (objProperty.CanRead && objProperty.CanWrite && objProperty.GetIndexParameters().Length == 0)
                {
                    objProperty.SetValue(objTarget, objProperty.GetValue(objSource, null), null);
                }
            }
        }
    }
}
