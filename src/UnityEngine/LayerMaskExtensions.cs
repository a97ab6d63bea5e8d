/*
 * Adds a membership test of a layer index against a LayerMask's bit field.
 */
using UnityEngine;

namespace UnityEngine
{
    public static class LayerMaskExtensions
    {
        public static bool Contains(this LayerMask layerMask, int layer)
        {
            // For example, layer 8 tests the bit with value 256.
            return ((1 << layer) & layerMask.value) != 0;
        }
    }
}
