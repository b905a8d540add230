/*
 * Classifies an item as Thing, Block or Empty, with implicit values 0 to 2; the Serializable
 * attribute marks the type for serialization.
 */
using System;

[Serializable]
public enum ItemType
{
    Thing,
    Block,
    Empty
}
