using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Lists every crafting recipe; a click on one shows its pattern in the 9 look slots (a1..c3, row by row).
public class RecipeBook : MonoBehaviour
{
    public static RecipeBook instance;
    public GameObject listSlotPrefab;
    public Transform parentUIObject;
    public RecipeLookSlot[] lookSlots = new RecipeLookSlot[9];
    public Text recipeName;
    private List<Recipe> recipes = new List<Recipe>();
    private List<RecipeListSlot> listSlots = new List<RecipeListSlot>();

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        recipes = CraftingCore.GetRecipes();
        foreach (Recipe r in recipes)
        {
            Transform lSlot = Instantiate(listSlotPrefab, listSlotPrefab.transform.position, listSlotPrefab.transform.rotation).transform;
            lSlot.SetParent(parentUIObject);
            lSlot.localScale = new Vector3(1f, 1f, 1f);
            lSlot.gameObject.name = "Recipe_" + r.name;
            RecipeListSlot slot = lSlot.GetComponent<RecipeListSlot>();
            slot.SetData(r.result);
            slot.Render();
            listSlots.Add(slot);
        }
        Destroy(listSlotPrefab);
    }

    public void OnListClick(RecipeListSlot slot)
    {
        Recipe r = recipes[listSlots.IndexOf(slot)];
        ushort[] pattern = { r.a1, r.a2, r.a3, r.b1, r.b2, r.b3, r.c1, r.c2, r.c3 };
        for (int i = 0; i < 9; i++)
        {
            if (pattern[i] == 0) lookSlots[i].Clear();
            else if (ApparatusIndex.apparatusData.ContainsKey(pattern[i])) lookSlots[i].SetData(ApparatusIndex.Get(pattern[i]).item);
            else lookSlots[i].SetData(StandardItems.BlockStack(pattern[i], 0));
            lookSlots[i].Render();
        }
        recipeName.text = r.name;
    }
}
