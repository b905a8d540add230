/*
 * Defines the Item record used for inventory contents. An item is one of three kinds, Empty, Block
 * or Thing, and each kind uses its own group of fields. Equality and stacking helpers compare
 * items of the same kind and move amounts between stacks. ItemDataSerializer writes an Item as a
 * byte array: a tag byte first, then fixed fields in BitConverter's byte order, then the raw
 * subData, and it can gzip the result. Reading reverses this and falls back to Empty on bad input.
 * ItemNameIndex resolves display names through ApparatusIndex.
 */
using System;
using System.Text;
using CompressionUtility;

[Serializable]
public class Item {
	public ushort item_id;

	/// <summary>
	/// The setter is internal. The absorb helpers use it to turn a drained source stack into Empty.
	/// </summary>
	public ItemType itemType { get; internal set; }

	//block info
	public ushort block_id;
	public ushort block_amount;
	public ushort max_amount;

	//thing info
	public int durability_current;
	public int durability_original;
	public int amount;
	public bool stackable;
	public ushort max_stack_size;
	public int typepower_wood;
	public int typepower_stone;
	public int typepower_soil;
	public int typepower_other; //for this game: damage

	//visuals
	public int visuals_id_top;
	public int visuals_id_bottom;
	public SerializableColor visuals_color_top;
	public SerializableColor visuals_color_bottom;

	//other sub data
	public byte[] subData = new byte[0];

	public Item() { }
	/// <summary>
	/// Only itemType is set here. Every other field keeps its default, for example amount 0 and
	/// subData empty.
	/// </summary>
	public Item(ItemType type) {
		this.itemType = type;
		switch (type) {
			case ItemType.Thing:
				break;
			case ItemType.Block:
				break;
			case ItemType.Empty:
				break;
			default:
				break;
		}
	}

    /// <summary>
    /// Dispatches on the argument's type. A Thing must pass Thing_EqualTo and also match amount and
    /// durability_current. A Block must pass Block_EqualTo and match block_amount. For any other
    /// argument, the result is true only when this item is Empty. The argument must not be null.
    /// </summary>
    public bool Equals(Item item) {
        switch (item.itemType) {
            case ItemType.Thing:
                return Thing_EqualTo(item) && amount == item.amount && durability_current == item.durability_current;
			case ItemType.Block:
				return Block_EqualTo(item) && block_amount == item.block_amount;
        }

        return itemType == ItemType.Empty;
    }

	/// <summary>
	/// Compares stats and visuals only. item_id, amount, durability_current and subData are not
	/// compared, so stacks of the same kind match whatever their count or wear.
	/// </summary>
	public bool Thing_EqualTo(Item item) {
		if (itemType != ItemType.Thing) {
			return false;
		}
		if (item.itemType != ItemType.Thing) {
			return false;
		}

		return durability_original == item.durability_original &&
				stackable == item.stackable &&
				max_stack_size == item.max_stack_size &&
				typepower_wood == item.typepower_wood &&
				typepower_stone == item.typepower_stone &&
				typepower_soil == item.typepower_soil &&
				typepower_other == item.typepower_other &&
				visuals_id_top == item.visuals_id_top &&
				visuals_id_bottom == item.visuals_id_bottom &&
				visuals_color_top == item.visuals_color_top &&
				visuals_color_bottom == item.visuals_color_bottom;
	}
	public bool Thing_CanStack() {
		if (itemType != ItemType.Thing) {
			return false;
		}

		// Requires the stackable flag and room left, so an amount of 64 with max_stack_size 64
		// gives false.
		return stackable == true && amount < max_stack_size;
	}
	/// <summary>
	/// Moves one unit at a time from item into this stack until this stack reaches max_stack_size
	/// or the source runs out. A source that runs out becomes Empty. Example with max 64: this 60
	/// and source 10 ends as 64 and 6. This 60 and source 3 ends as 63, with the source Empty.
	/// </summary>
	public void Thing_AbsorbFromStack(Item item) {
		if (itemType != ItemType.Thing) {
			return;
		}
		if (item.itemType != ItemType.Thing) {
			return;
		}

		// The free room left in this stack. When it is zero or negative the loop does not run and
		// nothing moves.
		int overflow = max_stack_size - amount;
		for (int i = 0; i < overflow; i++) {
			amount += 1;
			item.amount -= 1;

			if (item.amount <= 0) {
				item.itemType = ItemType.Empty;
				return;
			}
		}
	}

	/// <summary>
	/// Two blocks match when block_id and max_amount are equal. Their counts are ignored.
	/// </summary>
	public bool Block_EqualTo(Item item) {
		if (itemType != ItemType.Block) {
			return false;
		}
		if (item.itemType != ItemType.Block) {
			return false;
		}

		return item.block_id == block_id &&
				max_amount == item.max_amount;
	}
	public bool Block_CanStack() {
		if (itemType != ItemType.Block) {
			return false;
		}

		return block_amount < max_amount;
	}
	/// <summary>
	/// Works like the Thing version but uses block_amount and max_amount. For example, with max
	/// 100, this 98 and source 5 becomes 100 and 3.
	/// </summary>
	public void Block_AbsorbFromStack(Item item) {
		if (itemType != ItemType.Block) {
			return;
		}
		if (item.itemType != ItemType.Block) {
			return;
		}

		int overflow = max_amount - block_amount;
		for (int i = 0; i < overflow; i++) {
			block_amount += 1;
			item.block_amount -= 1;

			if (item.block_amount <= 0) {
				item.itemType = ItemType.Empty;
				return;
			}
		}
	}

	/// <summary>
	/// Returns 0 for Empty, amount for a Thing, and block_amount for anything else.
	/// </summary>
	public int GetAmount() {
		if (itemType == ItemType.Empty) {
			return 0;
		}
		if (itemType == ItemType.Thing) {
			return amount;
		}

		return block_amount;
	}

	/// <summary>
	/// An Empty item counts as full.
	/// </summary>
	public bool Full() {
		if (itemType == ItemType.Empty) {
			return true;
		}
		if (itemType == ItemType.Thing) {
			return this.amount >= max_stack_size;
		}

		return block_amount >= max_amount;
	}
}

public static class ItemDataSerializer {
	/// <summary>
	/// GetBytes and GetItem work on the gzip-compressed form. GetByteArray and GetItemFromArray
	/// handle the raw layout.
	/// </summary>
	public static byte[] GetBytes(Item item) {
		return GZipCompression.Compress(GetByteArray(item));
	}

	public static Item GetItem(byte[] bdata) {
		byte[] data = GZipCompression.Decompress(bdata);
		return GetItemFromArray(data);
	}

	/// <summary>
	/// Thing, tag 2: bytes 1 to 60 hold fifteen 4-byte ints in the order written below. Byte 61
	/// stays 0, byte 62 is the stackable flag, bytes 63 to 64 are max_stack_size, bytes 65 to 66
	/// are item_id, and subData starts at byte 67. Block, tag 1: bytes 1 to 8 hold four ushorts and
	/// subData starts at byte 9. Empty is the single byte 0.
	/// </summary>
	public static byte[] GetByteArray(Item item) {
		byte[] data = new byte[1];

		switch (item.itemType) {
			case ItemType.Thing:
				data = new byte[67+item.subData.Length];
				data[0] = 2;
				byte[] current = BitConverter.GetBytes(item.durability_current);
				byte[] original = BitConverter.GetBytes(item.durability_original);
				byte[] amount = BitConverter.GetBytes(item.amount);
				byte[] power_wood = BitConverter.GetBytes(item.typepower_wood);
				byte[] power_stone = BitConverter.GetBytes(item.typepower_stone);
				byte[] power_soil = BitConverter.GetBytes(item.typepower_soil);
				byte[] power_other = BitConverter.GetBytes(item.typepower_other);
				byte[] vis_top = BitConverter.GetBytes(item.visuals_id_top);
				byte[] vis_bot = BitConverter.GetBytes(item.visuals_id_bottom);
				byte[] vis_top_r = BitConverter.GetBytes(item.visuals_color_top.r);
				byte[] vis_top_g = BitConverter.GetBytes(item.visuals_color_top.g);
				byte[] vis_top_b = BitConverter.GetBytes(item.visuals_color_top.b);
				byte[] vis_bot_r = BitConverter.GetBytes(item.visuals_color_bottom.r);
				byte[] vis_bot_g = BitConverter.GetBytes(item.visuals_color_bottom.g);
				byte[] vis_bot_b = BitConverter.GetBytes(item.visuals_color_bottom.b);
				byte[] max_size = BitConverter.GetBytes(item.max_stack_size);
				byte[] id_sub = BitConverter.GetBytes(item.item_id);
				for (int i = 0; i < 4; i++) {
					data[1 + i] = current[i];
					data[5 + i] = original[i];
					data[9 + i] = amount[i];
					data[13 + i] = power_wood[i];
					data[17 + i] = power_stone[i];
					data[21 + i] = power_soil[i];
					data[25 + i] = power_other[i];
					data[29 + i] = vis_top[i];
					data[33 + i] = vis_bot[i];
					data[37 + i] = vis_top_r[i];
					data[41 + i] = vis_top_g[i];
					data[45 + i] = vis_top_b[i];
					data[49 + i] = vis_bot_r[i];
					data[53 + i] = vis_bot_g[i];
					data[57 + i] = vis_bot_b[i];
				}
				data[62] = item.stackable ? (byte)1 : (byte)0;
				for (int i = 0; i < 2; i++) {
					data[63 + i] = max_size[i];
					data[65 + i] = id_sub[i];
				}

				for (int i = 0; i < item.subData.Length; i++) { data[67 + i] = item.subData[i]; }
				break;
			case ItemType.Block:
				data = new byte[9 + item.subData.Length];
				data[0] = 1;
				byte[] block_id = BitConverter.GetBytes(item.block_id);
				byte[] block_amount = BitConverter.GetBytes(item.block_amount);
				byte[] max_amount = BitConverter.GetBytes(item.max_amount);
				byte[] id_sub2 = BitConverter.GetBytes(item.item_id);
				for (int i = 0; i < 2; i++) {
					data[1 + i] = block_id[i];
					data[3 + i] = block_amount[i];
					data[5 + i] = max_amount[i];
					data[7 + i] = id_sub2[i];
				}

				for (int i = 0; i < item.subData.Length; i++) { data[9 + i] = item.subData[i]; }

				break;
			case ItemType.Empty:
				data = new byte[1];
				data[0] = 0;
				break;
		}

		return data;
	}

	public static Item GetItemFromArray(byte[] data) {
		Item item = new Item(ItemType.Empty);

		// A null or empty array reads as an Empty item. So does an unknown tag, or a tag whose
		// array is shorter than its fixed header, such as a tag 2 array of 50 bytes.
		if (data == null || data.Length == 0) {
			return item;
		}

		switch (data[0]) {
			case 2:
				if (data.Length < 67) {
					break;
				}
				item = new Item(ItemType.Thing);
				item.durability_current = BitConverter.ToInt32(data, 1);
				item.durability_original = BitConverter.ToInt32(data, 5);
				item.amount = BitConverter.ToInt32(data, 9);
				item.typepower_wood = BitConverter.ToInt32(data, 13);
				item.typepower_stone = BitConverter.ToInt32(data, 17);
				item.typepower_soil = BitConverter.ToInt32(data, 21);
				item.typepower_other = BitConverter.ToInt32(data, 25);
				item.visuals_id_top = BitConverter.ToInt32(data, 29);
				item.visuals_id_bottom = BitConverter.ToInt32(data, 33);
				item.visuals_color_top = new SerializableColor(BitConverter.ToInt32(data, 37), BitConverter.ToInt32(data, 41), BitConverter.ToInt32(data, 45));
				item.visuals_color_bottom = new SerializableColor(BitConverter.ToInt32(data, 49), BitConverter.ToInt32(data, 53), BitConverter.ToInt32(data, 57));
				// Only the value 1 reads as stackable.
				item.stackable = data[62] == 1 ? true : false;
				item.max_stack_size = BitConverter.ToUInt16(data, 63);
				item.item_id = BitConverter.ToUInt16(data, 65);

				// Every byte after the 67-byte header becomes subData, so extra bytes survive a
				// write and read round trip.
				item.subData = new byte[data.Length - 67];
				for (int i = 0; i < data.Length - 67; i++) {
					item.subData[i] = data[67 + i];
				}
				break;
			case 1:
				if (data.Length < 9) {
					break;
				}
				item = new Item(ItemType.Block);
				item.block_id = BitConverter.ToUInt16(data, 1);
				item.block_amount = BitConverter.ToUInt16(data, 3);
				item.max_amount = BitConverter.ToUInt16(data, 5);
				item.item_id = BitConverter.ToUInt16(data, 7);

				// Every byte after the 9-byte block header becomes subData.
				item.subData = new byte[data.Length - 9];
				for (int i = 0; i < data.Length - 9; i++) {
					item.subData[i] = data[9 + i];
				}
				break;
			case 0:
				item = new Item(ItemType.Empty);
				break;
		}

		return item;
	}

}

public static class ItemNameIndex {
	public static string GetNameFromID(ushort id) {
		// The display name is the name of the ApparatusIndex entry for this id.
		return ApparatusIndex.Get(id).name;
	}
}
