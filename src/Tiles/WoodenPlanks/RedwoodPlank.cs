/*
 * Defines the redwood plank block, ID 218. The redwood slab, stairs, wall, side slab and pillar
 * classes extend it and inherit its wood block type and sound, its 3.0 dig time and its
 * single-tile UVSet. It supplies two recipes that turn other blocks into planks, and six Result
 * entries that all take this block as input and produce item 20020 with different durability,
 * typepower and visual values. Every getter constructs a new array or object on each read, so
 * changing a returned value does not change what the next read returns.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedwoodPlank : BlockData {
    
    #region ID & Naming

    public override ushort blockID{
      get{
        return 218;
      }
    }

    public override string blockName{
      get{
        return "Redwood Plank";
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
    /// The redwood slab, stairs, wall, side slab and pillar classes do not override this, so all of
    /// them dig in 3.0.
    /// </summary>
    public override float digTime{
      get{
        return 3.0f;
      }
    }
    #endregion

    #region Crafting
    /// <summary>
    /// Both recipes set only the b2 field: block 216 there yields 4 planks, and block 215 yields 1.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
              name = "RedwoodPlank_From_Log",
              a1 = 0, a2 = 0, a3 = 0,
              b1 = 0, b2 = 216, b3 = 0,
              c1 = 0, c2 = 0, c3 = 0, 
              result = StandardItems.BlockStack(218, 4)
            },
            new Recipe(){
              name = "RedwoodPlank_From_Leaves",
              a1 = 0, a2 = 0, a3 = 0,
              b1 = 0, b2 = 215, b3 = 0,
              c1 = 0, c2 = 0, c3 = 0, 
              result = StandardItems.BlockStack(218, 1)
            },
          };
      }
    }

    /// <summary>
    /// Six parts keyed by inputCase 218 with reqlevel 0. All share item_id 20020, ItemType.Thing,
    /// amount 0, non-stackable, the default Thing stack size and white top and bottom colors; they
    /// differ only in durability, typepower and visuals_id. Every redwood shape subclass overrides
    /// results to null, so only the full plank lists these.
    /// </summary>
    public override Result[] results{
      get{
        return new Result[]{
            new Result(){
                // Only the handle and hilt carry durability, 64 and 42. The four heads have
                // durability 0 and nonzero typepower instead: pickhead stone 4, spadehead soil 2,
                // axehead wood 3 plus other 2, and blade other 3.
                name = "RedwoodPlank_Handle",
                inputCase = 218,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 64, durability_original = 64,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0,
                    visuals_id_top = 171, visuals_id_bottom = 171,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "RedwoodPlank_Hilt",
                inputCase = 218,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 42, durability_original = 42,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0,
                    visuals_id_top = 175, visuals_id_bottom = 175,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "RedwoodPlank_Pickhead",
                inputCase = 218,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 4, typepower_soil = 0, typepower_other = 0,
                    visuals_id_top = 170, visuals_id_bottom = 170,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "RedwoodPlank_Spadehead",
                inputCase = 218,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 2, typepower_other = 0,
                    visuals_id_top = 173, visuals_id_bottom = 173,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "RedwoodPlank_Axehead",
                inputCase = 218,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 3, typepower_stone = 0, typepower_soil = 0, typepower_other = 2,
                    visuals_id_top = 172, visuals_id_bottom = 172,
                    visuals_color_top = new SerializableColor(255,255,255),
                    visuals_color_bottom = new SerializableColor(255,255,255)
                    },
            },
            new Result(){
                name = "RedwoodPlank_Blade",
                inputCase = 218,
                reqlevel = 0,
                output = new Item(){
                    itemType = ItemType.Thing, item_id = 20020,
                    durability_current = 0, durability_original = 0,
                    amount = 0, stackable = false,
                    max_stack_size = InventoryCore.defaultThingStackSize,
                    typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 3,
                    visuals_id_top = 174, visuals_id_bottom = 174,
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
      /// All six faces use the same pair, 7 and 3, so every face gets the same texture coordinates.
      /// The redwood shape subclasses pass this set straight to their BaseMeshing and SVBaseMeshing
      /// calls.
      /// </summary>
      public override MeshUVSet UVSet{
        get{
          return(new MeshUVSet(){
            PX_X = 7, PX_Y = 3,
            NX_X = 7, NX_Y = 3,

            PY_X = 7, PY_Y = 3,
            NY_X = 7, NY_Y = 3,

            PZ_X = 7, PZ_Y = 3,
            NZ_X = 7, NZ_Y = 3,
            });
        }
      }
    #endregion
}
