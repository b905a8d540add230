// Stand-in for the Unity player (host program): the "Game" scene, composed in code. Objects are named
// after the fields they fill, buttons after the method they call; art is blank placeholders. Built inactive, wired,
// then activated; GameStarter comes last, so every other Start has run when it connects.
using UnityEngine;
using UnityEngine.UI;
using MigblockClient.Scripts;
using static SceneParts;

public static class GameScene
{
    static T Manager<T>(GameObject parent) where T : Component
    {
        return Make(typeof(T).Name, parent).AddComponent<T>();
    }

    // A prefab: built inactive, then made an asset (never updated; Instantiate gives live copies)
    static GameObject Prefab(string name)
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    static GameObject Asset(GameObject go)
    {
        Host.MakePrefab(go);
        return go;
    }

    // The slot classes share their field names (no base class): each one present is filled by a child of that name
    static void Set(object target, string field, object value)
    {
        System.Reflection.FieldInfo f = target.GetType().GetField(field);
        if (f != null) f.SetValue(target, value);
    }

    static T Slot<T>(string name, GameObject parent) where T : Component
    {
        GameObject go = parent == null ? Prefab(name) : Make(name, parent);
        T slot = go.AddComponent<T>();
        Set(slot, "clickSound", go.AddComponent<AudioSource>());
        Set(slot, "topDisplay", Make("topDisplay", go).AddComponent<Image>());
        Set(slot, "bottomDisplay", Make("bottomDisplay", go).AddComponent<Image>());
        Set(slot, "durabilitySlider", MakeSlider("durabilitySlider", go));
        Set(slot, "amountText", MakeText("amountText", go));
        Set(slot, "svRenderer", Make("svRenderer", go).AddComponent<SVRenderer>());
        return slot;
    }

    static T SlotPrefab<T>(string name) where T : Component
    {
        T slot = Slot<T>(name, null);
        Asset(slot.gameObject);
        return slot;
    }

    // An item shown in 3D: a voxelised Thing (two layered meshes) or a block
    static ItemDisplay AddItemDisplay(GameObject go)
    {
        ItemDisplay display = go.AddComponent<ItemDisplay>();
        ThingRenderer thing = Make("thingRenderer", go).AddComponent<ThingRenderer>();
        GameObject top = Make("top", thing.gameObject), bottom = Make("bottom", thing.gameObject);
        thing.topFilter = top.AddComponent<MeshFilter>();
        thing.topRenderer = top.AddComponent<MeshRenderer>();
        thing.topCollider = top.AddComponent<MeshCollider>();
        thing.bottomFilter = bottom.AddComponent<MeshFilter>();
        thing.bottomRenderer = bottom.AddComponent<MeshRenderer>();
        thing.bottomCollider = bottom.AddComponent<MeshCollider>();
        display.thingRenderer = thing;
        display.blockRenderer = Make("blockRenderer", go).AddComponent<SVRenderer>();
        return display;
    }

    static GameObject BulletPrefab(string name, int damage, bool smash)
    {
        GameObject go = Prefab(name);
        go.AddComponent<Rigidbody>().useGravity = false;
        Bullet bullet = go.AddComponent<Bullet>();
        bullet.startForce = 1800;
        bullet.damage = damage;
        bullet.aliveTime = 3;
        bullet.hitSound = "bullethit";
        bullet.expireSound = "bulletexpire";
        bullet.shootSound = "rifle";
        bullet.smashBlocksOnHit = smash;
        return Asset(go);
    }

    public static void Compose()
    {
        GameObject root = new GameObject("Game");
        root.SetActive(false);
        GameObject canvas = Make("Canvas", root);
        canvas.AddComponent<Canvas>();
        GameObject hud = Make("hud", canvas);

        // ---- network ----
        Manager<NetworkManager>(root);
        Manager<PacketParser>(root);
        Manager<UdpNetworkManager>(root);
        Manager<BackgroundServerLoader>(root);
        Manager<ConnectionErrorHandler>(root);
        Manager<PingAssist>(root);

        // Networked player: body = the root (collider, tag NET_PLAYER), head detached at Start, name tag, held item
        GameObject netPlayer = Prefab("NetworkedPlayer");
        netPlayer.tag = "NET_PLAYER";
        netPlayer.AddComponent<BoxCollider>().size = new Vector3(0.6f, 1.8f, 0.6f);
        NetworkedPlayer networked = netPlayer.AddComponent<NetworkedPlayer>();
        networked.body = netPlayer.transform;
        networked.head = Make("head", netPlayer).transform;
        networked.headOffset = new Vector3(0, 0.7f, 0);
        networked.nameTag = Make("nameTag", netPlayer).transform;
        networked.nameTag.localPosition = new Vector3(0, 1.2f, 0);
        networked.nameTag.gameObject.AddComponent<TextMesh>();
        networked.hrenderer = AddItemDisplay(Make("hrenderer", netPlayer));
        CharacterRig.Build(netPlayer);
        netPlayer.AddComponent<PlayerHandAnimationController>().animator = netPlayer.AddComponent<Animator>();
        Manager<NetworkPlayerManager>(root).networkedPlayerPrefab = Asset(netPlayer);

        // ---- world ----
        Manager<World>(root).chunkMaterial = new Material(Shader.Find("Standard"));
        Manager<ChunkLoader>(root);
        Manager<OriginSync>(root);
        Manager<LightingManager>(root);
        Manager<PopupManager>(root);
        Manager<CloudLoader>(root).clouds = Make("clouds", root);
        MinimapLoader minimapLoader = Manager<MinimapLoader>(root);
        minimapLoader.minimap = Make("minimap", hud);
        minimapLoader.minimap.AddComponent<Image>();
        TexturePackLoader packs = Manager<TexturePackLoader>(root);
        packs.texturePacks = new TexturePackAsset[] { new TexturePackAsset { packName = "Default", packMaterial = new Material(Shader.Find("Standard")) } };
        Manager<SettingsLoader>(root).shadersVolume = Make("shadersVolume", root);
        Manager<OnLoadApparatusLoader>(root);
        Manager<ProjCapClock>(root);
        Manager<StatsCounter>(root);

        DayClock clock = Manager<DayClock>(root);
        clock.sunAmoon = Make("sunAmoon", root);
        clock.hopperTarget = Make("hopperTarget", clock.sunAmoon).transform;
        clock.hopperTarget.localPosition = new Vector3(0, 128, 0);
        clock.nullHopper = Make("nullHopper", root).transform;
        clock.starMap = Make("starMap", root);
        clock.invoLight = Make("invoLight", root);
        clock.nightColor = new Color(0.02f, 0.02f, 0.08f);
        clock.dayColor = new Color(0.6f, 0.8f, 1f);
        clock.sunsetColor = new Color(0.9f, 0.5f, 0.3f);

        GameObject breakPrefab = Prefab("breakEffect");
        breakPrefab.AddComponent<BreakEffect>();
        Manager<OtherBreakEffect>(root).effectPrefab = Asset(breakPrefab);

        GameObject floating = Prefab("FloatingItem");
        floating.tag = "FITEM";
        floating.AddComponent<BoxCollider>().size = new Vector3(0.4f, 0.4f, 0.4f);
        floating.AddComponent<Rigidbody>();
        floating.AddComponent<FloatingItem>().startForce = 120;
        AddItemDisplay(floating);
        Manager<FloatingItemManager>(root).floatingItemPrefab = Asset(floating);

        GameObject corpse = Prefab("Corpse");
        corpse.tag = "CORPSE";
        corpse.AddComponent<BoxCollider>().size = new Vector3(1.8f, 0.4f, 0.6f);
        corpse.AddComponent<CorpseBehaviour>();
        corpse.AddComponent<EntityFall>();
        corpse.AddComponent<EntityOriginSync>();
        Manager<EntityManager>(root).corpsePrefab = Asset(corpse);

        GameObject arrow = Prefab("basicArrow");
        Arrow arrowScript = arrow.AddComponent<Arrow>();
        arrowScript.lerpRate = 20;
        arrowScript.speed = 24;
        arrowScript.rayLength = 0.5f;
        arrowScript.dlPlayer = arrow.AddComponent<DamageLocalPlayer>();
        arrowScript.dlPlayer.killDistance = 0.8f;
        arrowScript.dlPlayer.damage = 4;
        arrowScript.trail = Make("trail", arrow);
        ProjectileManager projectiles = Manager<ProjectileManager>(root);
        projectiles.basicArrow = Asset(arrow);
        projectiles.rhodolitePulseCreator = BulletPrefab("rhodolitePulseCreator", 6, true);
        projectiles.tenticliciumBullet = BulletPrefab("tenticliciumBullet", 8, false);
        projectiles.columnbraniumBullet = BulletPrefab("columnbraniumBullet", 10, false);
        projectiles.cosmoliteBullet = BulletPrefab("cosmoliteBullet", 12, false);

        // ---- player: body with movement, editing and sync; camera head with the hand; the 3rd-person view ----
        GameObject player = Make("player", root);
        player.tag = "Player";
        player.transform.position = new Vector3(0, 82, 0);
        CharacterController controller = player.AddComponent<CharacterController>();
        controller.height = 1.8f;
        controller.radius = 0.3f;
        GameObject head = Make("head", player);
        head.tag = "MainCamera";
        head.transform.localPosition = new Vector3(0, 0.7f, 0);
        head.AddComponent<Camera>().fieldOfView = 70;
        PlayerMovement movement = player.AddComponent<PlayerMovement>();
        movement.head = head.transform;
        PlayerMovementLaptop laptop = player.AddComponent<PlayerMovementLaptop>();
        laptop.head = head.transform;
        laptop.enabled = false;
        PlayerMovement_Remote remote = player.AddComponent<PlayerMovement_Remote>();
        remote.head = head.transform;
        remote.enabled = false;
        MovementLoader movementLoader = player.AddComponent<MovementLoader>();
        movementLoader.standardMovement = movement;
        movementLoader.laptopMovement = laptop;
        movementLoader.remoteMovement = remote;
        BlockEditController editor = player.AddComponent<BlockEditController>();
        editor.range = 6;
        editor.breakEffect = Hidden("breakEffect", root).AddComponent<BreakEffect>();
        player.AddComponent<PositionShare>().head = head.transform;
        player.AddComponent<SurvivorHeadCheck>().head = head.transform;
        LocalPlayerPosSync posSync = player.AddComponent<LocalPlayerPosSync>();
        posSync.body = player.transform;
        posSync.head = head.transform;
        player.AddComponent<SurvivorFallDamage>();

        GameObject playerexhibit = Hidden("playerexhibit", player);
        player.AddComponent<LocalPlayerRenderer>().crenderer = CharacterRig.Build(playerexhibit);
        GameObject thirdperson = Hidden("thirdperson", root);
        thirdperson.AddComponent<Camera>().fieldOfView = 70;
        GameObject crosshair = MakeText("crosshair", hud, "+").gameObject;
        ViewpointDirector viewpoint = player.AddComponent<ViewpointDirector>();
        viewpoint.mainCamera = head.transform;
        viewpoint.thirdperson = thirdperson.transform;
        viewpoint.playerexhibit = playerexhibit;
        viewpoint.playerexhibitHead = Make("playerexhibitHead", playerexhibit).transform;
        viewpoint.crosshair = crosshair;

        HandDisplay hand = Manager<HandDisplay>(root);
        hand.hand = Make("hand", head);
        hand.hanimation = hand.hand.AddComponent<HandAnimationController>();
        hand.hanimation.animator = hand.hand.AddComponent<Animator>();
        hand.fpid = AddItemDisplay(Make("fpid", head));
        hand.itemDisplay = AddItemDisplay(Make("itemDisplay", playerexhibit));

        PlayerDataManager playerData = Manager<PlayerDataManager>(root);
        playerData.player = player.transform;

        // ---- HUD: hotbar, bars, tooltips, chat, screens ----
        Sprite[] icons = new Sprite[343];
        for (int i = 0; i < icons.Length; i++) icons[i] = new Sprite();
        Manager<InventoryAssets>(root).item_icons = icons;

        HotbarCore hotbar = Manager<HotbarCore>(root);
        hotbar.slotCount = 9;
        hotbar.slotPrefab = SlotPrefab<CopySlot>("hotSlot").gameObject;
        hotbar.parentUIObject = Make("hotbar", hud).transform;
        hotbar.selectionHighlight = Make("selectionHighlight", hud).transform;

        TipBob tipBob = Make("TipBob", hud).AddComponent<TipBob>();
        tipBob.toolTip = Hidden("hotbarTip", hud);
        tipBob.title = MakeText("title", tipBob.toolTip);

        SurvivorHUD survivorHUD = Manager<SurvivorHUD>(root);
        survivorHUD.healthBar = MakeSlider("healthBar", hud);
        survivorHUD.hungerBar = MakeSlider("hungerBar", hud);
        survivorHUD.breathBar = MakeSlider("breathBar", hud);
        survivorHUD.breathBar.maxValue = 8;
        survivorHUD.gameOverScreen = Hidden("gameOverScreen", canvas);
        MakeText("gameOverText", survivorHUD.gameOverScreen, "You died!");
        // the button's second listener hides the game-over screen (SurvivorHUD.Respawn does not)
        MakeButton("Respawn", survivorHUD.gameOverScreen, () => { survivorHUD.Respawn(); survivorHUD.gameOverScreen.SetActive(false); });
        SurvivorChecks checks = Manager<SurvivorChecks>(root);
        checks.drownEffect = Hidden("drownEffect", hud);
        checks.smotherEffect = Hidden("smotherEffect", hud);
        SurvivorScreenFlash flash = Make("SurvivorScreenFlash", hud).AddComponent<SurvivorScreenFlash>();
        flash.gameObject.AddComponent<Image>().color = new Color(1, 0, 0, 0);
        flash.startThickness = 0.5f;
        flash.startColor = Color.red;

        RemoteModeStatsDisplay remoteStats = Make("RemoteModeStatsDisplay", hud).AddComponent<RemoteModeStatsDisplay>();
        remoteStats.addressDisplay = MakeText("addressDisplay", remoteStats.gameObject);
        MakeButton("RegenerateAddress", remoteStats.gameObject, remoteStats.RegenerateAddress);

        ChatManager chat = Manager<ChatManager>(root);
        chat.crosshair = crosshair;
        chat.notifBox = MakeText("notifBox", hud);
        chat.chatSound = chat.gameObject.AddComponent<AudioSource>();
        chat.display = Hidden("chatDisplay", canvas);
        chat.chatBox = MakeText("chatBox", chat.display);
        chat.messageField = Make("messageField", chat.display).AddComponent<InputField>();
        chat.messageField.characterLimit = 128;
        chat.messageField.onValueChanged.AddListener(s => chat.OnFieldChange());
        chat.messageField.onEndEdit.AddListener(s => chat.OnFieldClose());
        chat.fieldLimit = MakeText("fieldLimit", chat.display, "0 / 128");

        SignPlaceManager signs = Manager<SignPlaceManager>(root);
        signs.display = Hidden("signDisplay", canvas);
        signs.signField = Make("signField", signs.display).AddComponent<InputField>();
        signs.signField.onEndEdit.AddListener(s => signs.OnFieldClose());

        LoadingScreen loading = Manager<LoadingScreen>(root);
        loading.player = player.transform;
        loading.loadingScreen = Make("loadingScreen", canvas);
        loading.loadingScreen_text = MakeText("loadingScreen_text", loading.loadingScreen);
        loading.loadingScreen_slider = MakeSlider("loadingScreen_slider", loading.loadingScreen);
        loading.loadingScreen_slider.maxValue = 32;
        loading.errorScreen = Hidden("errorScreen", canvas);
        loading.errorScreen_text = MakeText("errorScreen_text", loading.errorScreen);

        // ---- inventory window (hidden): the grid, the cursor item, tooltips, one display per open mode ----
        InventoryDisplayToggle toggle = Manager<InventoryDisplayToggle>(root);
        toggle.crosshair = crosshair;
        GameObject display = toggle.display = Hidden("display", canvas);

        InventoryCore inventory = Manager<InventoryCore>(root);
        inventory.slotCount = 36;
        inventory.hotCount = 9;
        inventory.slotPrefab = SlotPrefab<InventorySlot>("inventorySlot").gameObject;
        inventory.parentHotUIObject = Make("parentHotUIObject", display).transform;
        inventory.parentUIObject = Make("parentUIObject", display).transform;
        inventory.selectionPreview = Slot<InventorySelectionPreview>("selectionPreview", display);
        inventory.selectionPreview.canvas = canvas.GetComponent<Canvas>();

        ToolTip toolTip = Manager<ToolTip>(root);
        toolTip.toolTip = Hidden("toolTip", display);
        toolTip.backd = Make("backd", toolTip.toolTip);
        toolTip.bbackd = Make("bbackd", toolTip.toolTip);
        toolTip.title = MakeText("title", toolTip.backd);
        toolTip.damage = MakeText("damage", toolTip.backd);
        toolTip.digpower = MakeText("digpower", toolTip.backd);
        toolTip.dur = MakeText("dur", toolTip.backd);
        toolTip.btitle = MakeText("btitle", toolTip.bbackd);

        // 2 x 2 crafting in the default view, 3 x 3 and the recipe book at the crafting table
        toggle.defaultDisplay = Hidden("defaultDisplay", display);
        toggle.craftingDisplay = Hidden("craftingDisplay", display);
        foreach (GameObject at in new[] { toggle.defaultDisplay, toggle.craftingDisplay })
        {
            CraftingCore crafting = at.AddComponent<CraftingCore>();
            crafting.gridSize = at == toggle.defaultDisplay ? 2 : 3;
            crafting.slotPrefab = SlotPrefab<CraftingSlot>("craftSlot").gameObject;
            crafting.parentUIObject = Make("craftGrid", at).transform;
            crafting.outSlot = Slot<CraftingOutSlot>("CraftOut", at);
        }
        RecipeBook recipes = toggle.craftingDisplay.AddComponent<RecipeBook>();
        recipes.listSlotPrefab = SlotPrefab<RecipeListSlot>("recipeListSlot").gameObject;
        recipes.parentUIObject = Make("recipeList", toggle.craftingDisplay).transform;
        for (int i = 0; i < 9; i++) recipes.lookSlots[i] = Slot<RecipeLookSlot>("LookSlot: " + i, toggle.craftingDisplay);
        recipes.recipeName = MakeText("recipeName", toggle.craftingDisplay);

        ChestCore chest = Manager<ChestCore>(root);
        toggle.chestDisplay = Hidden("chestDisplay", display);
        chest.slotCount = 27;
        chest.slotPrefab = SlotPrefab<ChestSlot>("chestSlot").gameObject;
        chest.slotPrefab.GetComponent<ChestSlot>().chestCore = chest;
        chest.parentUIObject = Make("chestGrid", toggle.chestDisplay).transform;

        CorpseUICore corpseUI = Manager<CorpseUICore>(root);
        toggle.corpseDisplay = Hidden("corpseDisplay", display);
        corpseUI.slotCount = 36;
        corpseUI.slotPrefab = SlotPrefab<CorpseSlot>("corpseSlot").gameObject;
        corpseUI.slotPrefab.GetComponent<CorpseSlot>().corpseCore = corpseUI;
        corpseUI.parentUIObject = Make("corpseGrid", toggle.corpseDisplay).transform;

        ToolbenchCore toolbench = Manager<ToolbenchCore>(root);
        GameObject bench = toggle.toolbenchDisplay = Hidden("toolbenchDisplay", display);
        toolbench.slotCount = 16;
        toolbench.outslotPrefab = SlotPrefab<ToolbenchOutslot>("toolbenchOutslot").gameObject;
        toolbench.parentUIObject = Make("toolbenchOutGrid", bench).transform;
        toolbench.inSlot = Slot<ToolbenchSlot>("inSlot", bench);
        toolbench.topSlot = Slot<ToolbenchSlot>("topSlot", bench);
        toolbench.bottomSlot = Slot<ToolbenchSlot>("bottomSlot", bench);
        toolbench.combineSlot = Slot<ToolbenchCombineSlot>("combineSlot", bench);
        toolbench.lvltxt = MakeText("lvltxt", bench);
        toolbench.tooPowerfulDisplay = Hidden("tooPowerfulDisplay", bench);
        MakeText("tooPowerfulText", toolbench.tooPowerfulDisplay, "Too powerful for this bench");
        toolbench.upgradeDisplay = Hidden("upgradeDisplay", bench);
        toolbench.upgradeInfo = MakeText("upgradeInfo", toolbench.upgradeDisplay);
        MakeButton("UpgradeBench", toolbench.upgradeDisplay, toolbench.UpgradeBench);
        toolbench.upgradeSound = toolbench.gameObject.AddComponent<AudioSource>();

        ForgeCore forge = Manager<ForgeCore>(root);
        GameObject forgeDisplay = toggle.forgeDisplay = Hidden("forgeDisplay", display);
        forge.topSlot = Slot<ForgeSlot>("topSlot", forgeDisplay);
        forge.bottomSlot = Slot<ForgeSlot>("bottomSlot", forgeDisplay);
        forge.upSlot = Slot<ForgeSlot>("upSlot", forgeDisplay);
        forge.outSlot = Slot<ForgeOutSlot>("outSlot", forgeDisplay);
        forge.lvltxt = MakeText("lvltxt", forgeDisplay);
        forge.tooPowerfulDisplay = Hidden("tooPowerfulDisplay", forgeDisplay);
        MakeText("tooPowerfulText", forge.tooPowerfulDisplay, "Too powerful for this forge");
        forge.upgradeDisplay = Hidden("upgradeDisplay", forgeDisplay);
        forge.upgradeInfo = MakeText("upgradeInfo", forge.upgradeDisplay);
        MakeButton("UpgradeForge", forge.upgradeDisplay, forge.UpgradeForge);
        MakeButton("SimulateForge", forgeDisplay, forge.SimulateForge);
        forge.upgradeSound = forge.gameObject.AddComponent<AudioSource>();
        forge.fuelGood = Make("fuelGood", forgeDisplay).AddComponent<Image>();
        forge.fuelBad = Make("fuelBad", forgeDisplay).AddComponent<Image>();

        PaintbenchCore paintbench = Manager<PaintbenchCore>(root);
        toggle.paintbenchDisplay = Hidden("paintbenchDisplay", display);
        paintbench.slotCount = 10;
        paintbench.outslotPrefab = SlotPrefab<PaintbenchOutslot>("paintbenchOutslot").gameObject;
        paintbench.parentUIObject = Make("paintbenchOutGrid", toggle.paintbenchDisplay).transform;
        paintbench.inSlot = Slot<PaintbenchSlot>("inSlot", toggle.paintbenchDisplay);

        // Last: connects once every other object has started
        Manager<GameStarter>(root);

        root.SetActive(true);
    }
}
