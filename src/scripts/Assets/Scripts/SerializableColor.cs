/*
 * Stores an RGB color as three ints on a 0 to 255 scale so it can be serialized and compared
 * exactly. It converts to and from Unity's Color. GetAsColor divides each channel by 255 and uses
 * Color's three-argument constructor, which sets alpha to 1. Equality, inequality and the hash all
 * use only r, g and b.
 */
using System;
using UnityEngine;

namespace Serializables { [Serializable]
public struct SerializableColor {
	public int r;
	public int g;
	public int b;

	public SerializableColor(int r, int g, int b) {
		this.r = r;
		this.g = g;
		this.b = b;
	}

	public Color GetAsColor() {
		return new Color(r / 255f, g / 255f, b / 255f);
	}

	/// <summary>
	/// Scales each channel to 0 to 255 and rounds, so 0.2 becomes 51. The alpha value is dropped.
	/// </summary>
	public void SetFromColor(Color color) {
		r = Mathf.RoundToInt(color.r * 255f);
		g = Mathf.RoundToInt(color.g * 255f);
		b = Mathf.RoundToInt(color.b * 255f);
	}

	public bool Equals(SerializableColor other) {
		return r == other.r && g == other.g && b == other.b;
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj is SerializableColor) {
			return Equals((SerializableColor)obj);
		}
		return false;
	}

	/// <summary>
	/// Mixes the channels with the multiplier 397, so equal colors always give equal hashes.
	/// </summary>
	public override int GetHashCode() {
		return (r * 397 ^ g) * 397 ^ b;
	}

	public static bool operator ==(SerializableColor left, SerializableColor right) {
		return left.r == right.r && left.g == right.g && left.b == right.b;
	}

	public static bool operator !=(SerializableColor left, SerializableColor right) {
		return !(left == right);
	}
} }
