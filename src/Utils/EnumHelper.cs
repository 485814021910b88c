using System;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class EnumHelper
    {
        //Converte um inteiro em um valor de enum
        public static T ToEnum<T>(this int value)
        {
            // Enum.Parse accepts any numeric string, so a value with no matching member still
            // converts. For example, 99.ToEnum<T>() gives (T)99 even when T only defines 0 to 3.
            return (T)Enum.Parse(typeof(T), value.ToString());
        }

        /// <summary>
        /// Converts a string value to the corresponding Enum type.
        /// </summary>
        /// <typeparam name="T">The Enum type</typeparam>
        /// <param name="value">The string representation of the Enum value.</param>
        /// <returns>The Enum type containing the value represented by the input string.</returns>
        public static T FromString<T>(string value)
        {
            // Matching is case-sensitive, and an unknown name throws ArgumentException.
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
