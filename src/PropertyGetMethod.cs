/*
 * Reads a property through its public getter and returns false when there is none, logging an
 * error unless the property is Boolean.
 */
using System;
using System.Reflection;
using UnityEngine;

public class PropertyGetMethod {
    public static object GetValueNew(PropertyInfo prop, object obj) {
        //属性可以有get和set方法,这里通过get方法取值
        MethodInfo getter = prop.GetGetMethod();
        if (getter != null) {
            return getter.Invoke(obj, null);
        } else {
            if (prop.PropertyType.Name != "Boolean"){
                Debug.LogError("GetGetMethod property type is:" + prop.PropertyType.Name);
            }
            return false;
        }
    }
}
