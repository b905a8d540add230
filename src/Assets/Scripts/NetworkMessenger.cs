/*
 * Builds outgoing network messages as flat byte arrays and hands each one to a send queue. Every
 * message starts with a 4-byte int message id from BitConverter, in the machine's byte order.
 * After the id come fixed-width fields and sometimes a trailing variable-length payload; no method
 * writes a total length. Most methods enqueue on NetworkManager.instance, but the four that
 * include GlobalRuntimeValues.LocalClientID enqueue on UdpNetworkManager.instance instead. The
 * Vector3 overloads of PlaySound and PlayParticle turn a position into integer coordinates and
 * then call the int overloads. No method keeps state, and each call allocates a new array.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public static class NetworkMessenger {

    /// <summary>
    /// Layout is id 5 in bytes 0-3, then the ASCII text to the end of the array with no length
    /// field or terminator, so the text length can only be recovered from the array length. ASCII
    /// encoding turns each non-ASCII character into '?', so 'é' becomes the single byte 0x3F. An
    /// empty string yields a 4-byte message, and a null string throws before anything is queued.
    /// </summary>
    public static void SendChatMessageRequest(string chatMessage) {

        byte[] id = System.BitConverter.GetBytes(5);
        byte[] messageBytes = System.Text.Encoding.ASCII.GetBytes(chatMessage);
        byte[] requestBytes = new byte[messageBytes.Length + 4];
        // BlockCopy counts in bytes, so a count of 4 copies exactly the int id and the text lands
        // at offset 4.
        System.Buffer.BlockCopy(id, 0, requestBytes, 0, 4);
        System.Buffer.BlockCopy(messageBytes, 0, requestBytes, 4, messageBytes.Length);
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Fixed 18-byte layout: id 3 (0-3), x (4-7), y (8-11), z (12-15), then the block id as a
    /// 2-byte ushort (16-17).
    /// </summary>
    public static void SendBlockEditRequest(int x, int y, int z, ushort id) {

        byte[] idBytes = System.BitConverter.GetBytes(3);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        // GetBytes on a ushort yields 2 bytes, which is why the second loop runs only twice.
        byte[] blockBytes = System.BitConverter.GetBytes(id);
        byte[] requestBytes = new byte[18];
        // One loop fills all four int fields together, because each field is 4 bytes wide and they
        // sit at a stride of 4.
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = idBytes[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < 2; j++) {
            requestBytes[j + 16] = blockBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// The 36-byte layout holds nine ints: id 2, the local client id, position x/y/z and rotation
    /// x/y/z/w. Each float is scaled by 100 and truncated toward zero, so 12.345 becomes 1234 and
    /// -0.019 becomes -1, giving 0.01-unit precision. Unit quaternion components lie in -1..1 and
    /// so travel as -100..100. A position is representable only while its value times 100 stays
    /// within int range, about ±21.4 million units.
    /// </summary>
    public static void SendPlayerPosUpdate(Vector3 position, Quaternion rotation) {

        byte[] id = System.BitConverter.GetBytes(2);
        // Uses the sender's own id rather than a parameter, so this message can only describe the
        // local player.
        byte[] player = System.BitConverter.GetBytes(GlobalRuntimeValues.LocalClientID);
        byte[] posX = System.BitConverter.GetBytes((int)(position.x * 100f));
        byte[] posY = System.BitConverter.GetBytes((int)(position.y * 100f));
        byte[] posZ = System.BitConverter.GetBytes((int)(position.z * 100f));
        byte[] rotX = System.BitConverter.GetBytes((int)(rotation.x * 100f));
        byte[] rotY = System.BitConverter.GetBytes((int)(rotation.y * 100f));
        byte[] rotZ = System.BitConverter.GetBytes((int)(rotation.z * 100f));
        byte[] rotW = System.BitConverter.GetBytes((int)(rotation.w * 100f));

        byte[] messageBytes = new byte[36];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = id[i];
            messageBytes[i + 4] = player[i];
            messageBytes[i + 8] = posX[i];
            messageBytes[i + 12] = posY[i];
            messageBytes[i + 16] = posZ[i];
            messageBytes[i + 20] = rotX[i];
            messageBytes[i + 24] = rotY[i];
            messageBytes[i + 28] = rotZ[i];
            messageBytes[i + 32] = rotW[i];
        }
        // Goes to UdpNetworkManager rather than NetworkManager, like the other three messages here
        // that carry LocalClientID.
        UdpNetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Sends id 9 followed by playerData copied as is; the payload format belongs to the caller. A
    /// null array throws on .Length before anything is queued.
    /// </summary>
    public static void SendPlayerDataUpdate(byte[] playerData) {

        byte[] id = System.BitConverter.GetBytes(9);
        byte[] data = new byte[playerData.Length + 4];
        for(int i = 0; i < 4; i++) {
            data[i] = id[i];
        }
        for(int j = 0; j < playerData.Length; j++) {
            data[j + 4] = playerData[j];
        }
        NetworkManager.instance.AddToSendQueue(data);

    }

    /// <summary>
    /// Coordinate overload: a fixed 16 bytes of id 11 then x, y, z. The string overload further
    /// down uses id 58 and a key instead.
    /// </summary>
    public static void GetChest(int x, int y, int z) {

        byte[] id = System.BitConverter.GetBytes(11);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] requestBytes = new byte[16];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Uses the same 16-byte coordinate header as GetChest with id 14, then appends chestData. No
    /// length prefix is needed because the header is fixed-width. The payload therefore starts at
    /// byte 16, and 40 bytes of chest data give a 56-byte message.
    /// </summary>
    public static void SetChest(int x, int y, int z, byte[] chestData) {

        byte[] id = System.BitConverter.GetBytes(14);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] requestBytes = new byte[16 + chestData.Length];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < chestData.Length; j++) {
            requestBytes[j + 16] = chestData[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Sends id 15, then x, y, z, then the sound name in ASCII with no length prefix, filling the
    /// rest of the array.
    /// </summary>
    public static void PlaySound(int x, int y, int z, string sound) {

        byte[] idBytes = System.BitConverter.GetBytes(15);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] soundBytes = System.Text.Encoding.ASCII.GetBytes(sound);
        byte[] messageBytes = new byte[16 + soundBytes.Length];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = xBytes[i];
            messageBytes[i + 8] = yBytes[i];
            messageBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < soundBytes.Length; j++) {
            messageBytes[j + 16] = soundBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Rounds each component with Mathf.RoundToInt, which sends halves to the even integer (2.5
    /// gives 2, 3.5 gives 4). It then subtracts FloatingOrigin.FO.WX, WY and WZ respectively before
    /// calling the int overload. For example, x = 10.6 with WX = 4 sends 11 - 4 = 7.
    /// </summary>
    public static void PlaySound(Vector3 position, string sound) {
        PlaySound(Mathf.RoundToInt(position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(position.y) - FloatingOrigin.FO.WY, Mathf.RoundToInt(position.z) - FloatingOrigin.FO.WZ, sound);
    }

    /// <summary>
    /// A fixed 16 bytes of id 17 and x, y, z, with no payload.
    /// </summary>
    public static void SendLocale(int x, int y, int z) {

        byte[] idBytes = System.BitConverter.GetBytes(17);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] requestBytes = new byte[16];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = idBytes[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Has the same header shape as the coordinate SetChest, with id 18 and corpseData appended
    /// from byte 16.
    /// </summary>
    public static void CreateNewCorpse(int x, int y, int z, byte[] corpseData) {

        byte[] idBytes = System.BitConverter.GetBytes(18);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] requestBytes = new byte[16 + corpseData.Length];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = idBytes[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < corpseData.Length; j++) {
            requestBytes[j + 16] = corpseData[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Sends id 20 then the ASCII key to the end of the array. Unlike SetCorpse, no key length is
    /// needed here because nothing follows the key.
    /// </summary>
    public static void GetCorpse(string key) {

        byte[] id = System.BitConverter.GetBytes(20);
        byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
        byte[] requestBytes = new byte[keyBytes.Length + 4];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
        }
        for(int j = 0; j < keyBytes.Length; j++) {
            requestBytes[j + 4] = keyBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Layout is id 22 (0-3), the key byte count (4-7), the ASCII key from byte 8, then corpseData.
    /// The length field is what lets a reader split the two variable parts. For example, key "ab"
    /// with 3 data bytes gives 8 + 2 + 3 = 13 bytes: length 2 at 4-7, key at 8-9 and data at 10-12.
    /// </summary>
    public static void SetCorpse(string key, byte[] corpseData) {

        byte[] id = System.BitConverter.GetBytes(22);
        byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
        // Counts encoded bytes rather than characters; with ASCII the two are equal because each
        // character becomes one byte.
        byte[] keyLenBytes = System.BitConverter.GetBytes(keyBytes.Length);
        byte[] requestBytes = new byte[8 + corpseData.Length + keyBytes.Length];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = keyLenBytes[i];
        }
        for(int j = 0; j < keyBytes.Length; j++) {
            requestBytes[j + 8] = keyBytes[j];
        }
        for(int k = 0; k < corpseData.Length; k++) {
            // Offset by the key length so that the data starts right after the last key byte.
            requestBytes[k + 8 + keyBytes.Length] = corpseData[k];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// 28 bytes: id 23, a second field that this method always sets to 1, the local client id, x,
    /// y, z and frame.
    /// </summary>
    public static void SyncBreakFrame(int x, int y, int z, int frame) {

        byte[] idBytes = System.BitConverter.GetBytes(23);
        byte[] typeBytes = System.BitConverter.GetBytes(1);
        byte[] playerBytes = System.BitConverter.GetBytes(GlobalRuntimeValues.LocalClientID);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] frameBytes = System.BitConverter.GetBytes(frame);
        byte[] messageBytes = new byte[28];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = typeBytes[i];
            messageBytes[i + 8] = playerBytes[i];
            messageBytes[i + 12] = xBytes[i];
            messageBytes[i + 16] = yBytes[i];
            messageBytes[i + 20] = zBytes[i];
            messageBytes[i + 24] = frameBytes[i];
        }
        UdpNetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Sends id 25 and the local client id, then handData as is from byte 8; an empty array gives
    /// an 8-byte message.
    /// </summary>
    public static void SyncHandDisplay(byte[] handData) {

        byte[] idBytes = System.BitConverter.GetBytes(25);
        byte[] playerBytes = System.BitConverter.GetBytes(GlobalRuntimeValues.LocalClientID);
        byte[] messageBytes = new byte[8 + handData.Length];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = playerBytes[i];
        }
        for(int j = 0; j < handData.Length; j++) {
            messageBytes[j + 8] = handData[j];
        }
        UdpNetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Just id 26 and the local client id, 8 bytes in total.
    /// </summary>
    public static void SwingHand() {

        byte[] idBytes = System.BitConverter.GetBytes(26);
        byte[] playerBytes = System.BitConverter.GetBytes(GlobalRuntimeValues.LocalClientID);
        byte[] messageBytes = new byte[8];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = playerBytes[i];
        }
        UdpNetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Mirrors PlaySound's layout, with id 27 and the particle name in place of the sound name.
    /// </summary>
    public static void PlayParticle(int x, int y, int z, string particle) {

        byte[] idBytes = System.BitConverter.GetBytes(27);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] particleBytes = System.Text.Encoding.ASCII.GetBytes(particle);
        byte[] messageBytes = new byte[16 + particleBytes.Length];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = xBytes[i];
            messageBytes[i + 8] = yBytes[i];
            messageBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < particleBytes.Length; j++) {
            messageBytes[j + 16] = particleBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Uses the same rounding and FloatingOrigin.FO subtraction as the Vector3 overload of
    /// PlaySound.
    /// </summary>
    public static void PlayParticle(Vector3 position, string particle) {
        PlayParticle(Mathf.RoundToInt(position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(position.y) - FloatingOrigin.FO.WY, Mathf.RoundToInt(position.z) - FloatingOrigin.FO.WZ, particle);
    }

    /// <summary>
    /// 12 bytes: id 29, the target player id and the damage amount. The target comes from a
    /// parameter rather than LocalClientID, and the damage is sent as given, including zero or
    /// negative values.
    /// </summary>
    public static void DamagePlayer(int targetPlayerID, int damageAmount) {

        byte[] id = System.BitConverter.GetBytes(29);
        byte[] playerBytes = System.BitConverter.GetBytes(targetPlayerID);
        byte[] damageBytes = System.BitConverter.GetBytes(damageAmount);
        byte[] requestBytes = new byte[12];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = playerBytes[i];
            requestBytes[i + 8] = damageBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Byte for byte the same layout as SendBlockEditRequest; only the id differs (31 instead of
    /// 3).
    /// </summary>
    public static void SendBlockToggleRequest(int x, int y, int z, ushort id) {

        byte[] idBytes = System.BitConverter.GetBytes(31);
        byte[] xBytes = System.BitConverter.GetBytes(x);
        byte[] yBytes = System.BitConverter.GetBytes(y);
        byte[] zBytes = System.BitConverter.GetBytes(z);
        byte[] blockBytes = System.BitConverter.GetBytes(id);
        byte[] requestBytes = new byte[18];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = idBytes[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < 2; j++) {
            requestBytes[j + 16] = blockBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Same shape as SendChatMessageRequest with id 33: ASCII text after the 4-byte id and no
    /// length field.
    /// </summary>
    public static void SendDeathMessageRequest(string deathMessage) {

        byte[] id = System.BitConverter.GetBytes(33);
        byte[] messageBytes = System.Text.Encoding.ASCII.GetBytes(deathMessage);
        byte[] requestBytes = new byte[messageBytes.Length + 4];
        System.Buffer.BlockCopy(id, 0, requestBytes, 0, 4);
        System.Buffer.BlockCopy(messageBytes, 0, requestBytes, 4, messageBytes.Length);
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Also 36 bytes, but unlike SendPlayerPosUpdate the position and rotation go as raw 4-byte
    /// floats rather than ints scaled by 100. Nothing is truncated and the int range limit does not
    /// apply. Order is id 34, pos x/y/z, rot x/y/z/w, then type at bytes 32-35.
    /// </summary>
    public static void SendProjectileCreateRequest(Vector3 pos, Quaternion rot, int type) {

        byte[] id = System.BitConverter.GetBytes(34);
        byte[] posXBytes = System.BitConverter.GetBytes(pos.x);
        byte[] posYBytes = System.BitConverter.GetBytes(pos.y);
        byte[] posZBytes = System.BitConverter.GetBytes(pos.z);
        byte[] rotXBytes = System.BitConverter.GetBytes(rot.x);
        byte[] rotYBytes = System.BitConverter.GetBytes(rot.y);
        byte[] rotZBytes = System.BitConverter.GetBytes(rot.z);
        byte[] rotWBytes = System.BitConverter.GetBytes(rot.w);
        byte[] typeBytes = System.BitConverter.GetBytes(type);
        byte[] messageBytes = new byte[36];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = id[i];
            messageBytes[i + 4] = posXBytes[i];
            messageBytes[i + 8] = posYBytes[i];
            messageBytes[i + 12] = posZBytes[i];
            messageBytes[i + 16] = rotXBytes[i];
            messageBytes[i + 20] = rotYBytes[i];
            messageBytes[i + 24] = rotZBytes[i];
            messageBytes[i + 28] = rotWBytes[i];
            messageBytes[i + 32] = typeBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// Sends id 36 then the ASCII key to the end of the array, the same shape as GetCorpse.
    /// </summary>
    public static void FetchMetaData(string key) {

        byte[] id = System.BitConverter.GetBytes(36);
        byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
        byte[] requestBytes = new byte[keyBytes.Length + 4];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
        }
        for(int j = 0; j < keyBytes.Length; j++) {
            requestBytes[j + 4] = keyBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Uses the length-prefixed key then data layout of SetCorpse, with id 37. An empty key gives a
    /// length of 0, and the data then starts at byte 8.
    /// </summary>
    public static void AuthorMetaData(string key, byte[] data) {

        byte[] id = System.BitConverter.GetBytes(37);
        byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
        byte[] keyLenBytes = System.BitConverter.GetBytes(keyBytes.Length);
        byte[] requestBytes = new byte[8 + data.Length + keyBytes.Length];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = keyLenBytes[i];
        }
        for(int j = 0; j < keyBytes.Length; j++) {
            requestBytes[j + 8] = keyBytes[j];
        }
        for(int k = 0; k < data.Length; k++) {
            requestBytes[k + 8 + keyBytes.Length] = data[k];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// The message is only the 4-byte id 39, since GetBytes on an int already produces exactly the
    /// array to send.
    /// </summary>
    public static void PingCheck() {
        byte[] id = System.BitConverter.GetBytes(39);
        NetworkManager.instance.AddToSendQueue(id);
    }

    /// <summary>
    /// Like PingCheck, this method and GetSeasonEpoch send only their id, 40 and 42 respectively.
    /// </summary>
    public static void GetDayEpoch() {
        byte[] id = System.BitConverter.GetBytes(40);
        NetworkManager.instance.AddToSendQueue(id);
    }

    public static void GetSeasonEpoch() {
        byte[] id = System.BitConverter.GetBytes(42);
        NetworkManager.instance.AddToSendQueue(id);
    }

    /// <summary>
    /// 12 bytes: id 44 then the creature id as an 8-byte ulong at bytes 4-11. The BlockCopy counts
    /// 4 and 8 match the int and ulong sizes.
    /// </summary>
    public static void RequestCreatureControl(ulong creatureID) {

        byte[] id = System.BitConverter.GetBytes(44);
        byte[] creatureControlBytes = System.BitConverter.GetBytes(creatureID);
        byte[] request = new byte[12];
        System.Buffer.BlockCopy(id, 0, request, 0, 4);
        System.Buffer.BlockCopy(creatureControlBytes, 0, request, 4, 8);
        NetworkManager.instance.AddToSendQueue(request);

    }

    /// <summary>
    /// 20 bytes: id 46, the creature type, then the position as three raw floats.
    /// </summary>
    public static void RequestCreatureCreate(int type, Vector3 pos) {

        byte[] idBytes = System.BitConverter.GetBytes(46);
        byte[] typeBytes = System.BitConverter.GetBytes(type);
        byte[] posXBytes = System.BitConverter.GetBytes(pos.x);
        byte[] posYBytes = System.BitConverter.GetBytes(pos.y);
        byte[] posZBytes = System.BitConverter.GetBytes(pos.z);
        byte[] request = new byte[20];
        for(int i = 0; i < 4; i++) {
            request[i] = idBytes[i];
            request[i + 4] = typeBytes[i];
            request[i + 8] = posXBytes[i];
            request[i + 12] = posYBytes[i];
            request[i + 16] = posZBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(request);

    }

    /// <summary>
    /// 16 bytes: id 52, the creature id as 8 bytes at 4-11, and the interacting id at 12-15. The
    /// two loops write separate ranges, so their order does not matter.
    /// </summary>
    public static void InteractCreature(ulong creatureID, int interactingID) {

        byte[] id = System.BitConverter.GetBytes(52);
        byte[] request = new byte[16];
        byte[] creatureIDBytes = System.BitConverter.GetBytes(creatureID);
        byte[] interactingIDBytes = System.BitConverter.GetBytes(interactingID);
        for(int i = 0; i < 8; i++) {
            request[i + 4] = creatureIDBytes[i];
        }
        for(int i = 0; i < 4; i++) {
            request[i] = id[i];
            request[i + 12] = interactingIDBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(request);

    }

    /// <summary>
    /// Same layout as InteractCreature, with id 50 and the damage in the last 4 bytes.
    /// </summary>
    public static void DamageCreature(ulong creatureID, int damage) {

        byte[] id = System.BitConverter.GetBytes(50);
        byte[] request = new byte[16];
        byte[] creatureIDBytes = System.BitConverter.GetBytes(creatureID);
		byte[] damageBytes = System.BitConverter.GetBytes(damage);
        for(int i = 0; i < 8; i++) {
            request[i + 4] = creatureIDBytes[i];
        }
        for(int i = 0; i < 4; i++) {
            request[i] = id[i];
            request[i + 12] = damageBytes[i];
        }
		NetworkManager.instance.AddToSendQueue(request);

    }

	/// <summary>
	/// Layout is id 54, a random 4-byte floating item id, the position x/y/z and the rotation x/y/z
	/// as raw floats, then the serialized item from byte 32.
	/// </summary>
	public static void CreateFloatingItem(Vector3 pos, Vector3 rot, Item item) {

        byte[] idBytes = System.BitConverter.GetBytes(54);
        // The int overload of Random.Range excludes its maximum, so the id is drawn from
        // -2147483640 to 2147483639. The id is created here and is not returned to the caller.
        byte[] fidBytes = System.BitConverter.GetBytes(Random.Range(-2147483640, 2147483640));
        byte[] posXBytes = System.BitConverter.GetBytes(pos.x);
        byte[] posYBytes = System.BitConverter.GetBytes(pos.y);
        byte[] posZBytes = System.BitConverter.GetBytes(pos.z);
        byte[] rotXBytes = System.BitConverter.GetBytes(rot.x);
        byte[] rotYBytes = System.BitConverter.GetBytes(rot.y);
        byte[] rotZBytes = System.BitConverter.GetBytes(rot.z);
        // Serialization is left to ItemDataSerializer, and the length it returns sets the message
        // size.
        byte[] itemBytes = ItemDataSerializer.GetByteArray(item);
        byte[] messageBytes = new byte[32 + itemBytes.Length];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = fidBytes[i];
            messageBytes[i + 8] = posXBytes[i];
            messageBytes[i + 12] = posYBytes[i];
            messageBytes[i + 16] = posZBytes[i];
            messageBytes[i + 20] = rotXBytes[i];
            messageBytes[i + 24] = rotYBytes[i];
            messageBytes[i + 28] = rotZBytes[i];
        }
        for(int j = 0; j < itemBytes.Length; j++) {
            messageBytes[j + 32] = itemBytes[j];
        }
        NetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// 8 bytes: id 56 and the floating item id supplied by the caller.
    /// </summary>
    public static void DestroyFloatingItem(int fid) {

        byte[] idBytes = System.BitConverter.GetBytes(56);
        byte[] fidBytes = System.BitConverter.GetBytes(fid);
        byte[] messageBytes = new byte[8];
        for(int i = 0; i < 4; i++) {
            messageBytes[i] = idBytes[i];
            messageBytes[i + 4] = fidBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(messageBytes);

    }

    /// <summary>
    /// String overload of GetChest: id 58 followed by the ASCII key, using BlockCopy in place of
    /// the byte loops used elsewhere.
    /// </summary>
    public static void GetChest(string key) {

        byte[] id = System.BitConverter.GetBytes(58);
        byte[] messageBytes = System.Text.Encoding.ASCII.GetBytes(key);
        byte[] requestBytes = new byte[messageBytes.Length + 4];
        System.Buffer.BlockCopy(id, 0, requestBytes, 0, 4);
        System.Buffer.BlockCopy(messageBytes, 0, requestBytes, 4, messageBytes.Length);
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Key-based counterpart of the coordinate SetChest, with id 59. It uses the same
    /// length-prefixed key then data layout as SetCorpse.
    /// </summary>
    public static void SetChest(string key, byte[] data) {

        byte[] id = System.BitConverter.GetBytes(59);
        byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
        byte[] keyLenBytes = System.BitConverter.GetBytes(keyBytes.Length);
        byte[] requestBytes = new byte[8 + data.Length + keyBytes.Length];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = keyLenBytes[i];
        }
        for(int j = 0; j < keyBytes.Length; j++) {
            requestBytes[j + 8] = keyBytes[j];
        }
        for(int k = 0; k < data.Length; k++) {
            requestBytes[k + 8 + keyBytes.Length] = data[k];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Packs the x, y and z members of the Valvaria3 key as the three fields after id 60. The loop
    /// copies exactly four bytes from each member's GetBytes result.
    /// </summary>
    public static void FetchWarphengeData(Valvaria3 key) {

        byte[] id = System.BitConverter.GetBytes(60);
        byte[] xBytes = System.BitConverter.GetBytes(key.x);
        byte[] yBytes = System.BitConverter.GetBytes(key.y);
        byte[] zBytes = System.BitConverter.GetBytes(key.z);
        byte[] requestBytes = new byte[16];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

    /// <summary>
    /// Uses the same 16-byte header as FetchWarphengeData with id 62, then data from byte 16 to the
    /// end of the array.
    /// </summary>
    public static void SetWarphengeData(Valvaria3 key, byte[] data) {

        byte[] id = System.BitConverter.GetBytes(62);
        byte[] xBytes = System.BitConverter.GetBytes(key.x);
        byte[] yBytes = System.BitConverter.GetBytes(key.y);
        byte[] zBytes = System.BitConverter.GetBytes(key.z);
        byte[] requestBytes = new byte[16 + data.Length];
        for(int i = 0; i < 4; i++) {
            requestBytes[i] = id[i];
            requestBytes[i + 4] = xBytes[i];
            requestBytes[i + 8] = yBytes[i];
            requestBytes[i + 12] = zBytes[i];
        }
        for(int j = 0; j < data.Length; j++) {
            requestBytes[j + 16] = data[j];
        }
        NetworkManager.instance.AddToSendQueue(requestBytes);

    }

}
