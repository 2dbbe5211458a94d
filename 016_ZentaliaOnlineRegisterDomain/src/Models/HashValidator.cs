/*
 * Provides an abstract base for IHashValidate implementations, plus extension helpers that flatten
 * strings into one text before hashing.
 */
using System;
using System.Collections.Generic;
using Zentalia.OnlineRegister.Domain.Helpers;
using System.Linq;
using System.Security.Cryptography;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public abstract class HashValidation : IHashValidate
    {
        public abstract string CreateHash(params string[] arg);
    }

    public static class HashValidator
    {
        /// <summary>
        /// Returns an empty string when arg is empty, whatever param holds. Otherwise arg and then
        /// param are joined with no separator, so arg {"a","b"} with param {"c"} hashes "abc".
        /// </summary>
        public static string CreateMD5Hash(this string[] arg, params string[] param)
        {
            if (arg.Length == 0)
            {
                return string.Empty;
            }

            var allArg = new string[arg.Length + param.Length];

            Array.Copy(arg, allArg, arg.Length);
            Array.Copy(param, 0, allArg, arg.Length, param.Length);

            return Zentalia.Base.Domain.Helps.Hash.CalculateMD5Hash(string.Join("", allArg));
        }

        /// <summary>
        /// Concatenates the result of func for each item in order, and an empty sequence gives an
        /// empty string.
        /// </summary>
        public static string PrepareForHash<T>(this IEnumerable<T> objects, Func<T, string> func)
        {
            return string.Join("", objects.Select(func));

        }
    }
}
