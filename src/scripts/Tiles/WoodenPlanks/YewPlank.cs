/*
 * Defines the yew plank block, ID 11, the parent of YewPlank_Pillar, which inherits its wood block
 * type and sound, its 3.0 dig time and its UVSet. It supplies two recipes that make planks from
 * other blocks and six Result entries, each with inputCase 11, that produce item 20020 with
 * differing durability, typepower and visual IDs. Each getter builds a new array or object on
 * every read, so changing a returned value does not carry over to later reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class YewPlank : BlockData {
    
    #region ID & Naming

    public override ushort blockID{
      get{
        return 11;
      }
    }

    public override string blockName{
      get{
        return "Yew Plank";
      }
    }
    #endregion

    #region Properties

    public override BlockType blockType{
        get{
          return BlockType.wood;
        }
    }
    public override SoundType soundType{
      get{
        return SoundType.wood;
      }
    }

    /// <summary>
    /// Same dig time as the redwood plank; YewPlank_Pillar does not override it.
    /// </summary>
    public override float digTime{
      get{
        return 3.0f;
      }
    }
    #endregion

    #region Crafting
    /// <summary>
    /// Both recipes set only the b2 field: block 8 there yields 4 yew planks, and block 7 yields 1.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
              name = "YewPlank_From_Log",
              a1 = 0, a2 = 0, a3 = 0,
              b1 = 0, b2 = 8, b3 = 0,
              c1 = 0, c2 = 0, c3 = 0, 
              result = StandardItems.BlockStack(11, 4)
            },
            new Recipe(){
              name = "YewPlank_From_Leaves",
              a1 = 0, a2 = 0, a3 = 0,
              b1 = 0, b2 = 7, b3 = 0,
              c1 = 0, c2 = 0, c3 = 0, 
              result = StandardItems.BlockStack(11, 1)
            },
          };
      }
    }

    /// <summary>
    /// Six parts keyed by inputCase 11 with reqlevel 0, laid out field for field like
    /// RedwoodPlank's set. Apart from names and inputCase, only visuals_id differs, and each is 6
    /// lower than the redwood entry for the same part, for example Handle 165 against 171.
    /// </summary>
    public override Result[] results{
      get{
        return new Result[]{
            new Result(){
                // The handle keeps durability 64 and the hilt 42. The heads have durability 0 with
                // pickhead stone 4, spadehead soil 2, axehead wood 3 plus other 2, and blade other
                // 3.
                name = "YewPlank_Handle",
                inputCase = 11,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 64, durability_original = 64,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0,
                    visuals_id_top = 165, visuals_id_bottom = 165,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "YewPlank_Hilt",
                inputCase = 11,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 42, durability_original = 42,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0,
                    visuals_id_top = 169, visuals_id_bottom = 169,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "YewPlank_Pickhead",
                inputCase = 11,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 4, typepower_soil = 0, typepower_other = 0,
                    visuals_id_top = 164, visuals_id_bottom = 164,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "YewPlank_Spadehead",
                inputCase = 11,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 2, typepower_other = 0,
                    visuals_id_top = 167, visuals_id_bottom = 167,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "YewPlank_Axehead",
                inputCase = 11,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 3, typepower_stone = 0, typepower_soil = 0, typepower_other = 2,
                    visuals_id_top = 166, visuals_id_bottom = 166,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "YewPlank_Blade",
                inputCase = 11,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 3,
                    visuals_id_top = 168, visuals_id_bottom = 168,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
        };
      }
    }

    #endregion

    #region UV Set

      /// <summary>
      /// All six faces use 6 and 3, one lower in the first value than the redwood plank's 7 and 3,
      /// so every face shares one texture position.
      /// </summary>
      public override MeshUVSet UVSet{
        get{
          return(new MeshUVSet(){
            PX_X = 6, PX_Y = 3,
            NX_X = 6, NX_Y = 3,

            PY_X = 6, PY_Y = 3,
            NY_X = 6, NY_Y = 3,

            PZ_X = 6, PZ_Y = 3,
            NZ_X = 6, NZ_Y = 3,
            });
        }
      }
    #endregion
}
