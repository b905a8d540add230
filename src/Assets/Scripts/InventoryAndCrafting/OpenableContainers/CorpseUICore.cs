/*
 * Runs the corpse inventory window. It builds slotCount CorpseSlot objects from a prefab, fills
 * them from gzip-compressed, length-prefixed item records, and lets the player take out one whole
 * slot at a time. LoadFromCorpseData makes sure the slots exist, loads the records and opens the
 * inventory in corpse mode. GetCorpseData writes the slots back in the same list order and format.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CorpseUICore : MonoBehaviour
{
    public static CorpseUICore instance;
    public List<CorpseSlot> slots = new List<CorpseSlot>();
    public int slotCount;
    public GameObject slotPrefab;
    public Transform parentUIObject;
    /// <summary>
    /// Guards Initialize, which destroys slotPrefab after cloning it, so the slots are built only
    /// once whether Start or LoadFromCorpseData comes first.
    /// </summary>
    private bool initialized;

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        if (!initialized)
        {
            Initialize();
        }
        // Redraws all slots 0.1 seconds after Start. The method is called by name, so renaming
        // Render breaks it silently.
        Invoke("Render",0.1f);
    }

    private void Initialize()
    {
        for (int i = 0; i < slotCount; i++)
        {
            Transform cSlot = Instantiate(slotPrefab,slotPrefab.transform.position,slotPrefab.transform.rotation).transform;
            cSlot.SetParent(parentUIObject);
            cSlot.localScale = new Vector3(1f,1f,1f);
            cSlot.gameObject.name = "CSlot: "+i.ToString();
            cSlot.GetComponent<CorpseSlot>().Clear();
            slots.Add(cSlot.GetComponent<CorpseSlot>());
        }
        Destroy(slotPrefab);
        initialized = true;
    }
    
    public void LoadFromCorpseData(byte[] data)
    {
        if (!initialized)
        {
            Initialize();
        }
        // Slots are not cleared before loading, so any slot past the last complete record keeps
        // what it held before.
        SetCorpseData(data);
        InventoryDisplayToggle.instance.Open(InventoryOpenMode.Corpse);
    }
    /// <summary>
    /// Only takes items out. With an empty hand, the whole slot moves to the pointer and the slot
    /// becomes Empty. With anything held, the click is ignored.
    /// </summary>
    public void OnSlotClicked(CorpseSlot clickedSlot)
    {
        if (!InventoryCore.instance.selectionPreview.Empty())
            return;
        InventoryCore.instance.selectionPreview.SetData(clickedSlot.GetData());
        clickedSlot.Clear();
        InventoryCore.instance.selectionPreview.Render();
        clickedSlot.Render();
    }
    public void Render()
    {
        for (int i = 0; i < slots.Count; i++)
        {
            slots[i].Render();
        }
    }
    public byte[] GetCorpseData()
    {
        // data serialization
        List<byte> data = new List<byte>();
        // Each slot, Empty ones included, becomes a 2-byte machine-order length followed by its
        // item bytes, and all records are then gzip-compressed together.
        for (int i = 0; i < slots.Count; i++)
        {
            byte[] itemData = ItemDataSerializer.GetByteArray(slots[i].GetData());
            byte[] itemLength = BitConverter.GetBytes((ushort)itemData.Length);
            for (int l = 0; l < itemLength.Length; l++)
            {
                data.Add(itemLength[l]);
            }
            for (int k = 0; k < itemData.Length; k++)
            {
                data.Add(itemData[k]);
            }
        }
        // data compression
        return CompressionUtility.GZipCompression.Compress(data.ToArray());
    }
    public void SetCorpseData(byte[] data)
    {
        // data decompression
        data = CompressionUtility.GZipCompression.Decompress(data);

        // data deserialization
        int sample = 0;
        int slot = 0;
        // Reading stops at the end of data, when the slots run out, when fewer than 2 bytes
        // remain, or when a record runs past the end. Slots that are not reached are left
        // unchanged.
        while (sample < data.Length && slot < slots.Count)
        {
            if (data.Length - sample < 2)
            {
                break;
            }
            ushort itemSize = BitConverter.ToUInt16(data,sample);
            sample += 2;

            if (itemSize > data.Length - sample)
            {
                break;
            }

            byte[] itemData = new byte[(int)itemSize];

            System.Buffer.BlockCopy(data, sample, itemData, 0, (int)itemSize);
            sample += itemSize;

            slots[slot].SetData(ItemDataSerializer.GetItemFromArray(itemData));
            slot++;
        }
        Render();
    }
}
