/*
 * Shows one character at a time by switching between two prebuilt rigs of GameObjects, a male set
 * and a female set, and restyling the visible rig from a CharacterDisplayData. Render picks the
 * rig from isMale. Each branch hides every part of the other rig and turns all of its own parts
 * on. It then applies skin, outfit, face and hair, and the male branch also applies body
 * proportions. Parts are turned on again at the start of every call, so a piece hidden for a
 * missing texture in one call reappears in the next. The IDs in the data index straight into the
 * inspector arrays, so each must be within that array's bounds.
 */
using UnityEngine;

public class CharacterRenderer : MonoBehaviour
{
    /// <summary>
    /// Skin parts of the male rig. Each has an _O outfit overlay below that gets the same position
    /// and scale, so the clothing stays on top of the limb it covers.
    /// </summary>
    [Header("Male References")]
    public GameObject maleHead;
    public GameObject maleFace;
    public GameObject maleHair;
    public GameObject maleBody;
    public GameObject maleBodyTop;
    public GameObject maleBodyMid;
    public GameObject maleArmL;
    public GameObject maleArmR;
    public GameObject maleLegL;
    public GameObject maleLegR;
    [Space]
    public GameObject maleBody_O;
    public GameObject maleBodyTop_O;
    public GameObject maleBodyMid_O;
    public GameObject maleArmL_O;
    public GameObject maleArmR_O;
    public GameObject maleLegL_O;
    public GameObject maleLegR_O;
    [Space]
    public MaleOutfitData[] maleOutfits;
    public MaleFaceData[] maleFaces;
    public MaleHairData[] maleHairs;

    /// <summary>
    /// The female rig has no muscularity presets. Its parts keep whatever transforms they have in
    /// the scene.
    /// </summary>
    [Header("Female References")]
    public GameObject femaleHead;
    public GameObject femaleFace;
    /// <summary>
    /// Optional overlay on the face. It is hidden when the chosen face has no decal texture.
    /// </summary>
    public GameObject femaleFaceDecal;
    /// <summary>
    /// Four hair layers. Each one is shown only when the chosen hair entry supplies its texture,
    /// and body and bust share one texture.
    /// </summary>
    public GameObject femaleHairBody;
    public GameObject femaleHairBust;
    public GameObject femaleHairHead;
    public GameObject femaleHairHat;
    public GameObject femaleBody;
    public GameObject femaleBodyBust;
    public GameObject femaleArmL;
    public GameObject femaleArmR;
    public GameObject femaleLegL;
    public GameObject femaleLegR;
    [Space]
    public GameObject femaleBody_O;
    public GameObject femaleBodyBust_O;
    /// <summary>
    /// The skirt overlay has no skin part beneath it. It is tinted with skirtColor instead of
    /// outfitColor.
    /// </summary>
    public GameObject femaleBodySkirt_O;
    public GameObject femaleArmL_O;
    public GameObject femaleArmR_O;
    public GameObject femaleLegL_O;
    public GameObject femaleLegR_O;
    [Space]
    public FemaleOutfitData[] femaleOutfits;
    public FemaleFaceData[] femaleFaces;
    public FemaleHairData[] femaleHairs;

    /// <summary>
    /// Applies the whole appearance in one call and keeps no state between calls. Each call fully
    /// overwrites the chosen rig, and it may be called again at any time to restyle.
    /// </summary>
    public void Render(CharacterDisplayData data)
    {
        if(data.isMale) RenderMale(data);
        else RenderFemale(data);
    }

    /// <summary>
    /// Order matters: enable all parts, then apply proportions, which may hide the mid torso. After
    /// that come materials, and last the hair, which may hide the hair object.
    /// </summary>
    void RenderMale(CharacterDisplayData data)
    {
        // Hide every female piece, including the optional decal and hair layers, so nothing from a
        // previous female render stays visible.
        femaleBody.SetActive(false);
        femaleBodyBust.SetActive(false);
        femaleArmL.SetActive(false);
        femaleArmR.SetActive(false);
        femaleLegL.SetActive(false);
        femaleLegR.SetActive(false);
        femaleHead.SetActive(false);
        femaleFace.SetActive(false);
        femaleFaceDecal.SetActive(false);
        femaleHairBody.SetActive(false);
        femaleHairBust.SetActive(false);
        femaleHairHead.SetActive(false);
        femaleHairHat.SetActive(false);

        femaleBody_O.SetActive(false);
        femaleBodyBust_O.SetActive(false);
        femaleBodySkirt_O.SetActive(false);
        femaleArmL_O.SetActive(false);
        femaleArmR_O.SetActive(false);
        femaleLegL_O.SetActive(false);
        femaleLegR_O.SetActive(false);

        // Turn on every male piece, undoing any hiding from an earlier call, before the later
        // steps decide what to switch off.
        maleBody.SetActive(true);
        maleBodyTop.SetActive(true);
        maleBodyMid.SetActive(true);
        maleArmL.SetActive(true);
        maleArmR.SetActive(true);
        maleLegL.SetActive(true);
        maleLegR.SetActive(true);
        maleHead.SetActive(true);
        maleFace.SetActive(true);
        maleHair.SetActive(true);

        maleBody_O.SetActive(true);
        maleBodyTop_O.SetActive(true);
        maleBodyMid_O.SetActive(true);
        maleArmL_O.SetActive(true);
        maleArmR_O.SetActive(true);
        maleLegL_O.SetActive(true);
        maleLegR_O.SetActive(true);

        // Selects one of four preset builds. Moving from 0 to 3, the top torso widens (x scale
        // 0.14, 0.16, 0.17, 0.18) and the arms move outward (x offset 0, 0.026, 0.042, 0.082). A
        // value outside 0 to 3 matches no case, so the limbs keep the transforms from the previous
        // call or the scene.
        switch(data.muscularity)
        {
            // Slimmest build. Only the top torso piece is used and the mid torso and its overlay
            // are hidden, which is why build 1 has to enable them again.
            case 0:
                maleBodyTop.SetActive(true);
                maleBodyTop.transform.localPosition = new Vector3(0, -0.29f, 0);
                maleBodyTop.transform.localScale = new Vector3(0.14f, 0.15f, 0.13f);
                maleBodyTop_O.SetActive(true);
                maleBodyTop_O.transform.localPosition = new Vector3(0, -0.29f, 0);
                maleBodyTop_O.transform.localScale = new Vector3(0.14f, 0.15f, 0.13f);
                maleBodyMid.SetActive(false);
                maleBodyMid_O.SetActive(false);
                // Right-side parts use a negative x scale, which mirrors the same shape used on
                // the left. For example, -0.1 here against 0.1 on the left arm.
                maleArmR.transform.localPosition = new Vector3(0.000f, -0.256f, 0.000f);
                maleArmR.transform.localScale = new Vector3(-0.1f, 0.1f, 0.13f);
                maleArmR_O.transform.localPosition = new Vector3(0.000f, -0.256f, 0.000f);
                maleArmR_O.transform.localScale = new Vector3(-0.1f, 0.1f, 0.13f);
                maleArmL.transform.localPosition = new Vector3(0.000f, -0.256f, 0.000f);
                maleArmL.transform.localScale = new Vector3(0.1f, 0.1f, 0.13f);
                maleArmL_O.transform.localPosition = new Vector3(0.000f, -0.256f, 0.000f);
                maleArmL_O.transform.localScale = new Vector3(0.1f, 0.1f, 0.13f);
                maleLegR.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegR.transform.localScale = new Vector3(-0.12f, 0.12f, 0.12f);
                maleLegR_O.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegR_O.transform.localScale = new Vector3(-0.12f, 0.12f, 0.12f);
                maleLegL.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegL.transform.localScale = new Vector3(0.12f, 0.12f, 0.12f);
                maleLegL_O.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegL_O.transform.localScale = new Vector3(0.12f, 0.12f, 0.12f);
                break;
            // Adds the mid torso at 0.14 scale under a wider top torso. The arms move 0.026
            // outward and stretch to a y scale of 0.12 so they meet the wider shoulders.
            case 1:
                maleBodyTop.SetActive(true);
                maleBodyTop.transform.localPosition = new Vector3(0, -0.29f, 0);
                maleBodyTop.transform.localScale = new Vector3(0.16f, 0.15f, 0.13f);
                maleBodyTop_O.SetActive(true);
                maleBodyTop_O.transform.localPosition = new Vector3(0, -0.29f, 0);
                maleBodyTop_O.transform.localScale = new Vector3(0.16f, 0.15f, 0.13f);
                maleBodyMid.SetActive(true);
                maleBodyMid.transform.localPosition = new Vector3(0f, -0.29f, 0f);
                maleBodyMid.transform.localScale = new Vector3(0.14f, 0.14f, 0.13f);
                maleBodyMid_O.SetActive(true);
                maleBodyMid_O.transform.localPosition = new Vector3(0f, -0.29f, 0f);
                maleBodyMid_O.transform.localScale = new Vector3(0.14f, 0.14f, 0.13f);
                maleArmR.transform.localPosition = new Vector3(-0.026f, -0.237f, 0.000f);
                maleArmR.transform.localScale = new Vector3(-0.1f, 0.12f, 0.13f);
                maleArmR_O.transform.localPosition = new Vector3(-0.026f, -0.237f, 0.000f);
                maleArmR_O.transform.localScale = new Vector3(-0.1f, 0.12f, 0.13f);
                maleArmL.transform.localPosition = new Vector3(0.026f, -0.237f, 0.000f);
                maleArmL.transform.localScale = new Vector3(0.1f, 0.12f, 0.13f);
                maleArmL_O.transform.localPosition = new Vector3(0.026f, -0.237f, 0.000f);
                maleArmL_O.transform.localScale = new Vector3(0.1f, 0.12f, 0.13f);
                maleLegR.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegR.transform.localScale = new Vector3(-0.12f, 0.12f, 0.12f);
                maleLegR_O.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegR_O.transform.localScale = new Vector3(-0.12f, 0.12f, 0.12f);
                maleLegL.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegL.transform.localScale = new Vector3(0.12f, 0.12f, 0.12f);
                maleLegL_O.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegL_O.transform.localScale = new Vector3(0.12f, 0.12f, 0.12f);
                break;
            // The top torso drops to y -0.307 and grows to 0.17. The mid torso rises to y -0.278,
            // and the legs lengthen to a y scale of 0.13.
            case 2:
                maleBodyTop.SetActive(true);
                maleBodyTop.transform.localPosition = new Vector3(0, -0.307f, 0);
                maleBodyTop.transform.localScale = new Vector3(0.17f, 0.17f, 0.13f);
                maleBodyTop_O.SetActive(true);
                maleBodyTop_O.transform.localPosition = new Vector3(0, -0.307f, 0);
                maleBodyTop_O.transform.localScale = new Vector3(0.17f, 0.17f, 0.13f);
                maleBodyMid.SetActive(true);
                maleBodyMid.transform.localPosition = new Vector3(0f, -0.278f, 0f);
                maleBodyMid.transform.localScale = new Vector3(0.15f, 0.15f, 0.13f);
                maleBodyMid_O.SetActive(true);
                maleBodyMid_O.transform.localPosition = new Vector3(0f, -0.278f, 0f);
                maleBodyMid_O.transform.localScale = new Vector3(0.15f, 0.15f, 0.13f);
                maleArmR.transform.localPosition = new Vector3(-0.042f, -0.237f, 0.000f);
                maleArmR.transform.localScale = new Vector3(-0.1f, 0.14f, 0.13f);
                maleArmR_O.transform.localPosition = new Vector3(-0.042f, -0.237f, 0.000f);
                maleArmR_O.transform.localScale = new Vector3(-0.1f, 0.14f, 0.13f);
                maleArmL.transform.localPosition = new Vector3(0.042f, -0.237f, 0.000f);
                maleArmL.transform.localScale = new Vector3(0.1f, 0.14f, 0.13f);
                maleArmL_O.transform.localPosition = new Vector3(0.042f, -0.237f, 0.000f);
                maleArmL_O.transform.localScale = new Vector3(0.1f, 0.14f, 0.13f);
                maleLegR.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegR.transform.localScale = new Vector3(-0.12f, 0.13f, 0.12f);
                maleLegR_O.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegR_O.transform.localScale = new Vector3(-0.12f, 0.13f, 0.12f);
                maleLegL.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegL.transform.localScale = new Vector3(0.12f, 0.13f, 0.12f);
                maleLegL_O.transform.localPosition = new Vector3(0f, -0.217f, 0f);
                maleLegL_O.transform.localScale = new Vector3(0.12f, 0.13f, 0.12f);
                break;
            // Heaviest build. It is the only one that moves the legs apart (x offset of 0.02 each
            // way) and widens them to 0.13. The arms also widen to 0.12.
            case 3:
                maleBodyTop.SetActive(true);
                maleBodyTop.transform.localPosition = new Vector3(0, -0.307f, 0);
                maleBodyTop.transform.localScale = new Vector3(0.18f, 0.18f, 0.13f);
                maleBodyTop_O.SetActive(true);
                maleBodyTop_O.transform.localPosition = new Vector3(0, -0.307f, 0);
                maleBodyTop_O.transform.localScale = new Vector3(0.18f, 0.18f, 0.13f);
                maleBodyMid.SetActive(true);
                maleBodyMid.transform.localPosition = new Vector3(0f, -0.278f, 0f);
                maleBodyMid.transform.localScale = new Vector3(0.16f, 0.16f, 0.13f);
                maleBodyMid_O.SetActive(true);
                maleBodyMid_O.transform.localPosition = new Vector3(0f, -0.278f, 0f);
                maleBodyMid_O.transform.localScale = new Vector3(0.16f, 0.16f, 0.13f);
                maleArmR.transform.localPosition = new Vector3(-0.082f, -0.234f, 0.000f);
                maleArmR.transform.localScale = new Vector3(-0.12f, 0.15f, 0.13f);
                maleArmR_O.transform.localPosition = new Vector3(-0.082f, -0.234f, 0.000f);
                maleArmR_O.transform.localScale = new Vector3(-0.12f, 0.15f, 0.13f);
                maleArmL.transform.localPosition = new Vector3(0.082f, -0.237f, 0.000f);
                maleArmL.transform.localScale = new Vector3(0.12f, 0.15f, 0.13f);
                maleArmL_O.transform.localPosition = new Vector3(0.082f, -0.237f, 0.000f);
                maleArmL_O.transform.localScale = new Vector3(0.12f, 0.15f, 0.13f);
                maleLegR.transform.localPosition = new Vector3(-0.02f, -0.217f, 0f);
                maleLegR.transform.localScale = new Vector3(-0.13f, 0.14f, 0.12f);
                maleLegR_O.transform.localPosition = new Vector3(-0.02f, -0.217f, 0f);
                maleLegR_O.transform.localScale = new Vector3(-0.13f, 0.14f, 0.12f);
                maleLegL.transform.localPosition = new Vector3(0.02f, -0.217f, 0f);
                maleLegL.transform.localScale = new Vector3(0.13f, 0.14f, 0.12f);
                maleLegL_O.transform.localPosition = new Vector3(0.02f, -0.217f, 0f);
                maleLegL_O.transform.localScale = new Vector3(0.13f, 0.14f, 0.12f);
                break;
        }

        // The skin colour is written to the head's own material instance. That same instance is
        // then assigned to every skin part, so they all show one shared colour.
        maleHead.GetComponent<MeshRenderer>().material.color = data.skinColor.Get();
        // Despite the name, this holds the head's skin material, not the face texture material.
        // Changing it later recolours every body part that shares it.
        Material faceMat = maleHead.GetComponent<MeshRenderer>().material;
        maleBody.GetComponent<MeshRenderer>().material = faceMat;
        maleBodyTop.GetComponent<MeshRenderer>().material = faceMat;
        maleBodyMid.GetComponent<MeshRenderer>().material = faceMat;
        maleArmL.GetComponent<MeshRenderer>().material = faceMat;
        maleArmR.GetComponent<MeshRenderer>().material = faceMat;
        maleLegL.GetComponent<MeshRenderer>().material = faceMat;
        maleLegR.GetComponent<MeshRenderer>().material = faceMat;

        // The body, top and mid overlays all take the outfit's bodyTexture, so the torso reads as
        // one garment at every build.
        maleBody_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].bodyTexture);
        maleBodyTop_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].bodyTexture);
        maleBodyMid_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].bodyTexture);
        maleArmL_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].leftArmTexture);
        maleArmR_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].rightArmTexture);
        maleLegL_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].leftLegTexture);
        maleLegR_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleOutfits[data.outfitID].rightLegTexture);

        // Every outfit piece gets the same outfitColor, so one colour choice tints the whole
        // garment.
        maleBody_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        maleBodyTop_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        maleBodyMid_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        maleArmL_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        maleArmR_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        maleLegL_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        maleLegR_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();

        // The face texture comes from faceID, while the face material's colour comes from eyeColor
        // rather than skinColor.
        maleFace.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleFaces[data.faceID].faceTexture);
        maleFace.GetComponent<MeshRenderer>().material.color = data.eyeColor.Get();

        // A null hairTexture means no hair. The hair object is hidden and is turned back on at the
        // start of the next RenderMale.
        if(maleHairs[data.hairID].hairTexture != null)
        {
            maleHair.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", maleHairs[data.hairID].hairTexture);
            maleHair.GetComponent<MeshRenderer>().material.color = data.hairColor.Get();
        }
        else
        {
            maleHair.SetActive(false);
        }
    }

    /// <summary>
    /// Follows the same steps as RenderMale in the same order, but skips proportions and has more
    /// optional pieces: the face decal and three hair groups.
    /// </summary>
    void RenderFemale(CharacterDisplayData data)
    {
        // Hide every male piece, including hair, so nothing from a previous male render stays
        // visible.
        maleBody.SetActive(false);
        maleBodyTop.SetActive(false);
        maleBodyMid.SetActive(false);
        maleArmL.SetActive(false);
        maleArmR.SetActive(false);
        maleLegL.SetActive(false);
        maleLegR.SetActive(false);
        maleHead.SetActive(false);
        maleFace.SetActive(false);
        maleHair.SetActive(false);

        maleBody_O.SetActive(false);
        maleBodyTop_O.SetActive(false);
        maleBodyMid_O.SetActive(false);
        maleArmL_O.SetActive(false);
        maleArmR_O.SetActive(false);
        maleLegL_O.SetActive(false);
        maleLegR_O.SetActive(false);

        // Turn on all female pieces. The optional decal and hair layers are switched off again
        // below when their texture is missing.
        femaleBody.SetActive(true);
        femaleBodyBust.SetActive(true);
        femaleArmL.SetActive(true);
        femaleArmR.SetActive(true);
        femaleLegL.SetActive(true);
        femaleLegR.SetActive(true);
        femaleHead.SetActive(true);
        femaleFace.SetActive(true);
        femaleFaceDecal.SetActive(true);
        femaleHairBody.SetActive(true);
        femaleHairBust.SetActive(true);
        femaleHairHead.SetActive(true);
        femaleHairHat.SetActive(true);

        femaleBody_O.SetActive(true);
        femaleBodyBust_O.SetActive(true);
        femaleBodySkirt_O.SetActive(true);
        femaleArmL_O.SetActive(true);
        femaleArmR_O.SetActive(true);
        femaleLegL_O.SetActive(true);
        femaleLegR_O.SetActive(true);

        //Core Skin
        femaleHead.GetComponent<MeshRenderer>().material.color = data.skinColor.Get();
        // The head's material instance, already tinted, is shared with the six skin parts below,
        // just as in RenderMale.
        Material faceMat = femaleHead.GetComponent<MeshRenderer>().material;

        femaleBody.GetComponent<MeshRenderer>().material = faceMat;
        femaleBodyBust.GetComponent<MeshRenderer>().material = faceMat;
        femaleArmL.GetComponent<MeshRenderer>().material = faceMat;
        femaleArmR.GetComponent<MeshRenderer>().material = faceMat;
        femaleLegL.GetComponent<MeshRenderer>().material = faceMat;
        femaleLegR.GetComponent<MeshRenderer>().material = faceMat;

        //Core Outfit
        femaleBody_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].bodyTexture);
        femaleBodyBust_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].bodyTexture);
        femaleBodySkirt_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].skirtTexture);
        femaleArmL_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].leftArmTexture);
        femaleArmR_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].rightArmTexture);
        femaleLegL_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].leftLegTexture);
        femaleLegR_O.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleOutfits[data.outfitID].rightLegTexture);

        femaleBody_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        femaleBodyBust_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        // Only the skirt uses skirtColor. Every other overlay uses outfitColor, so the skirt can
        // differ from the rest of the outfit.
        femaleBodySkirt_O.GetComponent<MeshRenderer>().material.color = data.skirtColor.Get();
        femaleArmL_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        femaleArmR_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        femaleLegL_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();
        femaleLegR_O.GetComponent<MeshRenderer>().material.color = data.outfitColor.Get();

        //Face
        femaleFace.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleFaces[data.faceID].faceTexture);
        femaleFace.GetComponent<MeshRenderer>().material.color = data.eyeColor.Get();
        // The decal is optional per face. When present it is textured and set to white instead of
        // a colour from the data. When absent its object is hidden.
        if(femaleFaces[data.faceID].decalTexture != null)
        {
            femaleFaceDecal.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleFaces[data.faceID].decalTexture);
            femaleFaceDecal.GetComponent<MeshRenderer>().material.color = Color.white;
        }
        else
        {
            femaleFaceDecal.SetActive(false);
        }

        //Hair
        if(femaleHairs[data.hairID].headHairTexture != null)
        {
            femaleHairHead.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleHairs[data.hairID].headHairTexture);
            femaleHairHead.GetComponent<MeshRenderer>().material.color = data.hairColor.Get();
        }
        else
        {
            femaleHairHead.SetActive(false);
        }

        if(femaleHairs[data.hairID].hatHairTexture != null)
        {
            femaleHairHat.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleHairs[data.hairID].hatHairTexture);
            femaleHairHat.GetComponent<MeshRenderer>().material.color = data.hairColor.Get();
        }
        else
        {
            femaleHairHat.SetActive(false);
        }

        // A single bodyHairTexture drives both the body and bust hair pieces. They are shown or
        // hidden together.
        if(femaleHairs[data.hairID].bodyHairTexture != null)
        {
            femaleHairBody.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleHairs[data.hairID].bodyHairTexture);
            femaleHairBody.GetComponent<MeshRenderer>().material.color = data.hairColor.Get();
            femaleHairBust.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", femaleHairs[data.hairID].bodyHairTexture);
            femaleHairBust.GetComponent<MeshRenderer>().material.color = data.hairColor.Get();
        }
        else
        {
            femaleHairBody.SetActive(false);
            femaleHairBust.SetActive(false);
        }
    }
}

/// <summary>
/// One male outfit. bodyTexture covers all three torso overlays, and each limb overlay has its own
/// texture.
/// </summary>
[System.Serializable]
public class MaleOutfitData
{
    public Texture bodyTexture;
    public Texture leftArmTexture;
    public Texture rightArmTexture;
    public Texture leftLegTexture;
    public Texture rightLegTexture;
}

/// <summary>
/// One female outfit. It matches the male layout plus skirtTexture for the skirt overlay.
/// </summary>
[System.Serializable]
public class FemaleOutfitData
{
    public Texture bodyTexture;
    public Texture leftArmTexture;
    public Texture rightArmTexture;
    public Texture leftLegTexture;
    public Texture rightLegTexture;
    public Texture skirtTexture;
}

/// <summary>
/// One male face, drawn with the eye colour.
/// </summary>
[System.Serializable]
public class MaleFaceData
{
    public Texture faceTexture;
}

/// <summary>
/// One female face. decalTexture may be null, which hides the decal object.
/// </summary>
[System.Serializable]
public class FemaleFaceData
{
    public Texture faceTexture;
    public Texture decalTexture;
}

/// <summary>
/// One male hairstyle. A null hairTexture hides the hair object entirely.
/// </summary>
[System.Serializable]
public class MaleHairData
{
    public Texture hairTexture;
}

/// <summary>
/// One female hairstyle. Each texture may be null, which hides the matching piece, and
/// bodyHairTexture feeds both body and bust hair.
/// </summary>
[System.Serializable]
public class FemaleHairData
{
    public Texture headHairTexture;
    public Texture bodyHairTexture;
    public Texture hatHairTexture;
}
