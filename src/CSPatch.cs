/*
 * Returns a new string holding the input's characters in random order, using a Fisher–Yates
 * shuffle that swaps each position, from the last down, with a random earlier one.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

public static class CSPatch
{
    public static string Shuffle(this string str)
    {
        char[] array = str.ToCharArray();
        System.Random rng = new System.Random();
        int n = array.Length;
        while (n > 1)
        {
            n--;
            int k = rng.Next(n + 1);
            var value = array[k];
            array[k] = array[n];
            array[n] = value;
        }
        return new string(array);
    }
}
