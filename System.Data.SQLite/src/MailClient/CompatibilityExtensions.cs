/*
 * Extension methods give KeyValuePair tuple-style deconstruction and give IDictionary a Remove
 * that also hands back the removed value.
 */
using System.Collections.Generic;

namespace MailClient
{
    public static class CompatibilityExtensions
    {
        internal static void Deconstruct<K, V>(this KeyValuePair<K, V> kvp, out K key, out V value) {
            key = kvp.Key;
            value = kvp.Value;
        }

        internal static bool Remove<K, V>(this IDictionary<K, V> dic, K key, out V value) {
            if (dic.TryGetValue(key, out value)) {
                return dic.Remove(key);
            }
            else {
                // A missing key leaves the dictionary unchanged, sets value to the type's default
                // and returns false.
                value = default(V);
                return false;
            }
        }
    }
}
