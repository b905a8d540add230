// SerializableColor lives in the Serializables namespace (WarpRock.cs names it so); every other file uses it unqualified.
global using Serializables;
