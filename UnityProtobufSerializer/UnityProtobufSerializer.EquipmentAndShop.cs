/*
 * Protobuf wire encoding and decoding for shop, equipment and potion-description messages, as
 * overloads of static Read and Write on a TypeModel subclass. Each Write first rejects any
 * subclass of the expected type, then emits fields in ascending number order and leaves out values
 * equal to their defaults. Each Read loops over field headers, creates the object on its first
 * field or at the end, and registers it with NoteObject. Nested messages are bracketed by
 * StartSubItem and EndSubItem and handed to the matching overload. Repeated fields are read as
 * runs of equal headers and appended to any existing array. Enum members map to fixed wire
 * integers, and unmapped values throw.
 */
using System;
using TheHoldCommon.OperationData;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using TheHoldCommon.Equipment;
using TheHoldCommon.Buffs;
using TheHoldCommon.ShopData;

public sealed partial class UnityProtobufSerializer : TypeModel
{
  /// <summary>
  /// Reads Id from field 1 as a 64-bit integer and RoomCell from field 4 as a nested message. When
  /// a non-null instance is passed in, fields present in the stream overwrite its values and absent
  /// ones keep theirs.
  /// </summary>
  private static ChangePosData Read(ChangePosData instance, ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the loop.
    // Any positive number is dispatched by the switch.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The object is created only once a field arrives, and NoteObject registers it with the
          // reader before its fields are set. The same block repeats in every case so that
          // whichever field comes first creates it.
          if (instance == null)
          {
            instance = new ChangePosData();
            ProtoReader.NoteObject(instance, reader);
          }
          instance.Id = reader.ReadInt64();
          continue;
        case 4:
          if (instance == null)
          {
            instance = new ChangePosData();
            ProtoReader.NoteObject(instance, reader);
          }
          // The current RoomCell goes into the RoomCellCoord overload of Read, and whatever that
          // overload returns is stored back into the property.
          TheHoldCommon.Rooms.RoomCellCoord roomCell = instance.RoomCell;
          // StartSubItem reads the length prefix and limits the reader to the nested message, so
          // the nested Read stops at its end. EndSubItem must get this same token to restore the
          // outer message's limit.
          SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
          TheHoldCommon.Rooms.RoomCellCoord roomCellCoord = Read(roomCell, reader);
          ProtoReader.EndSubItem(subItemToken, reader);
          instance.RoomCell = roomCellCoord;
          continue;
        default:
          if (instance == null)
          {
            instance = new ChangePosData();
            ProtoReader.NoteObject(instance, reader);
          }
          // Unknown field numbers are skipped, so a message carrying extra fields still reads.
          // Numbers 2 and 3, which ChangePosData does not use, would also land in this branch.
          reader.SkipField();
          continue;
      }
    }
    // An empty message, or one at the end of the stream, still yields a new ChangePosData, so a
    // null argument never comes back as null.
    if (instance == null)
    {
      instance = new ChangePosData();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a ShopItem in ascending field order 1, 2, 3, 5, 6, 7, and number 4 is never used.
  /// Fields equal to their default (null, Not, 0) are left out, so the reader keeps whatever a new
  /// object holds for them.
  /// </summary>
  private static void Write(ShopItem instance, ProtoWriter writer)
  {
    // The check compares exact types. An instance of a derived class throws here instead of being
    // written with only the base fields.
    if ((object) instance.GetType() != typeof (ShopItem))
      TypeModel.ThrowUnexpectedSubtype(typeof (ShopItem), instance.GetType());
    string name = instance.Name;
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    EShopItemType shopType = instance.ShopType;
    // Not is not written, so it only round-trips if a new ShopItem starts with ShopType Not.
    if (shopType != EShopItemType.Not)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      // Each of the six members has a fixed wire number from 0 to 5. Any other value, for example
      // an integer cast to the enum, reaches ThrowEnumException.
      switch (shopType)
      {
        case EShopItemType.Not:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case EShopItemType.Avatars:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case EShopItemType.Player_collect_props:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case EShopItemType.Intermediate_materials:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case EShopItemType.Throw_away_item:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case EShopItemType.Last:
          ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, shopType);
          break;
      }
    }
    // A Count of 0 writes nothing, so the reader leaves Count at whatever the target object
    // already holds.
    int count = instance.Count;
    if (count != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(count, writer);
    }
    string fundName = instance.FundName;
    if (fundName != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(fundName, writer);
    }
    int fundCount = instance.FundCount;
    if (fundCount != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(fundCount, writer);
    }
    // Level is the last field, so its default case can end the method with an early return.
    int level = instance.Level;
    if (level == 0)
      return;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(level, writer);
  }

  /// <summary>
  /// Decodes the fields that Write emits, by the same numbers. Field 4, or any other number, goes
  /// to SkipField. If a field number repeats in the stream, the last value read wins.
  /// </summary>
  private static ShopItem Read(ShopItem instance, ProtoReader reader)
  {
    while (true)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        string str;
        switch (field)
        {
          case 1:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            // Only a non-null result replaces Name, so the existing value survives otherwise.
            str = reader.ReadString();
            if (str != null)
            {
              instance.Name = str;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            // This reverses the mapping in Write: wire value 3 becomes Intermediate_materials. A
            // value outside 0 to 5, such as 6, goes to ThrowEnumException instead of being stored.
            int shopTypeValue = reader.ReadInt32();
            switch (shopTypeValue)
            {
              case 0:
                instance.ShopType = EShopItemType.Not;
                continue;
              case 1:
                instance.ShopType = EShopItemType.Avatars;
                continue;
              case 2:
                instance.ShopType = EShopItemType.Player_collect_props;
                continue;
              case 3:
                instance.ShopType = EShopItemType.Intermediate_materials;
                continue;
              case 4:
                instance.ShopType = EShopItemType.Throw_away_item;
                continue;
              case 5:
                instance.ShopType = EShopItemType.Last;
                continue;
              default:
                reader.ThrowEnumException(typeof (EShopItemType), shopTypeValue);
                continue;
            }
          case 3:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            instance.Count = reader.ReadInt32();
            continue;
          case 5:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            str = reader.ReadString();
            if (str != null)
            {
              instance.FundName = str;
              continue;
            }
            continue;
          case 6:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            instance.FundCount = reader.ReadInt32();
            continue;
          case 7:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            instance.Level = reader.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              instance = new ShopItem();
              ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        instance = new ShopItem();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes Items as repeated field 1, each element as a length-delimited nested ShopItem. A null
  /// array writes nothing. Null elements are dropped, so an array of a, null, b reads back as a, b.
  /// </summary>
  private static void Write(ShopDescr instance, ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (ShopDescr))
      TypeModel.ThrowUnexpectedSubtype(typeof (ShopDescr), instance.GetType());
    ShopItem[] items = instance.Items;
    if (items == null)
      return;
    foreach (ShopItem obj in items)
    {
      if (obj != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem opens the length-delimited block for obj and EndSubItem closes it. The call
        // between them resolves to the ShopItem overload.
        SubItemToken token = ProtoWriter.StartSubItem(obj, writer);
        Write(obj, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
  }

  /// <summary>
  /// Reads runs of field 1 into ShopItem elements and appends them to any existing Items array.
  /// Other field numbers are skipped.
  /// </summary>
  private static ShopDescr Read(ShopDescr instance, ProtoReader reader)
  {
    while (true)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (instance == null)
            {
              instance = new ShopDescr();
              ProtoReader.NoteObject(instance, reader);
            }
            // The existing array is captured before reading so the new elements can be placed
            // after it. With 2 existing items and 3 read, the result holds 5.
            ShopItem[] items = instance.Items;
            int length;
            List<ShopItem> shopItemList = new List<ShopItem>();
            // The current field number is kept so that TryReadFieldHeader consumes only directly
            // following headers with the same number. A different number ends the run and goes
            // back to the outer loop, and a later run of field 1 appends again.
            int fieldNumber = reader.FieldNumber;
            do
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              // Each element is read with a null instance, so every entry is a new ShopItem rather
              // than a merge into an old one.
              ShopItem item = Read((ShopItem) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              shopItemList.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            if (items == null)
              length = 0;
            else
              length = items.Length;
            // From here fieldNumber holds the old length and serves as the copy offset. With an
            // old length of 2 and 3 new items, the old ones land at 0 and 1 and the new ones at 2
            // to 4.
            fieldNumber = length;
            ShopItem[] newItems = new ShopItem[length + shopItemList.Count];
            if (fieldNumber != 0)
              items.CopyTo(newItems, 0);
            shopItemList.CopyTo(newItems, fieldNumber);
            if (newItems == null)
              continue;
            instance.Items = newItems;
            continue;
          default:
            if (instance == null)
            {
              instance = new ShopDescr();
              ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        instance = new ShopDescr();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes Name, ShopType and Count under the same numbers and enum mapping as fields 1 to 3 of
  /// ShopItem. It skips the same defaults: null, Not and 0.
  /// </summary>
  private static void Write(ShopOrder instance, ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (ShopOrder))
      TypeModel.ThrowUnexpectedSubtype(typeof (ShopOrder), instance.GetType());
    string name = instance.Name;
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    EShopItemType shopType = instance.ShopType;
    if (shopType != EShopItemType.Not)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      switch (shopType)
      {
        case EShopItemType.Not:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case EShopItemType.Avatars:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case EShopItemType.Player_collect_props:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case EShopItemType.Intermediate_materials:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case EShopItemType.Throw_away_item:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case EShopItemType.Last:
          ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, shopType);
          break;
      }
    }
    // Count is the last field here, so 0 ends the method without writing it.
    int count = instance.Count;
    if (count == 0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(count, writer);
  }

  /// <summary>
  /// Decodes ShopOrder fields 1 to 3 the same way the ShopItem reader does. Unknown numbers are
  /// skipped, and ShopType values outside 0 to 5 throw.
  /// </summary>
  private static ShopOrder Read(ShopOrder instance, ProtoReader reader)
  {
    while (true)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        string str;
        switch (field)
        {
          case 1:
            if (instance == null)
            {
              instance = new ShopOrder();
              ProtoReader.NoteObject(instance, reader);
            }
            // A null result leaves the existing Name unchanged.
            str = reader.ReadString();
            if (str != null)
            {
              instance.Name = str;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              instance = new ShopOrder();
              ProtoReader.NoteObject(instance, reader);
            }
            int shopTypeValue = reader.ReadInt32();
            switch (shopTypeValue)
            {
              case 0:
                instance.ShopType = EShopItemType.Not;
                continue;
              case 1:
                instance.ShopType = EShopItemType.Avatars;
                continue;
              case 2:
                instance.ShopType = EShopItemType.Player_collect_props;
                continue;
              case 3:
                instance.ShopType = EShopItemType.Intermediate_materials;
                continue;
              case 4:
                instance.ShopType = EShopItemType.Throw_away_item;
                continue;
              case 5:
                instance.ShopType = EShopItemType.Last;
                continue;
              default:
                reader.ThrowEnumException(typeof (EShopItemType), shopTypeValue);
                continue;
            }
          case 3:
            if (instance == null)
            {
              instance = new ShopOrder();
              ProtoReader.NoteObject(instance, reader);
            }
            instance.Count = reader.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              instance = new ShopOrder();
              ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        instance = new ShopOrder();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes Name as field 1 and FromInventory as field 2. Only a true FromInventory is written,
  /// because false is omitted by the early return.
  /// </summary>
  private static void Write(EquipRequest instance, ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (EquipRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (EquipRequest), instance.GetType());
    string name = instance.Name;
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    bool fromInventory = instance.FromInventory;
    if (!fromInventory)
      return;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(fromInventory, writer);
  }

  /// <summary>
  /// Reads Name and FromInventory. When field 2 is absent, FromInventory keeps the value of the
  /// object passed in, or its default on a new one.
  /// </summary>
  private static EquipRequest Read(EquipRequest instance, ProtoReader reader)
  {
    while (true)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (instance == null)
            {
              instance = new EquipRequest();
              ProtoReader.NoteObject(instance, reader);
            }
            string str = reader.ReadString();
            if (str != null)
            {
              instance.Name = str;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              instance = new EquipRequest();
              ProtoReader.NoteObject(instance, reader);
            }
            instance.FromInventory = reader.ReadBoolean();
            continue;
          default:
            if (instance == null)
            {
              instance = new EquipRequest();
              ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        instance = new EquipRequest();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes two repeated string fields: Equipment as field 1 and EquipInventory as field 2, one
  /// header per element. Null arrays write nothing. Null entries are dropped, so Equipment of x,
  /// null, y reads back as x, y.
  /// </summary>
  private static void Write(EquipmentState instance, ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (EquipmentState))
      TypeModel.ThrowUnexpectedSubtype(typeof (EquipmentState), instance.GetType());
    string[] equipment = instance.Equipment;
    if (equipment != null)
    {
      foreach (string str in equipment)
      {
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
    }
    // EquipInventory is the last field, so a null array ends the method.
    string[] equipInventory = instance.EquipInventory;
    if (equipInventory == null)
      return;
    foreach (string str in equipInventory)
    {
      if (str != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(str, writer);
      }
    }
  }

  /// <summary>
  /// Reads runs of fields 1 and 2 and appends them to Equipment and EquipInventory respectively.
  /// Each array grows independently, so the two lengths need not match.
  /// </summary>
  private static EquipmentState Read(EquipmentState instance, ProtoReader reader)
  {
    while (true)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (instance == null)
            {
              instance = new EquipmentState();
              ProtoReader.NoteObject(instance, reader);
            }
            string[] equipment = instance.Equipment;
            List<string> equipmentList = new List<string>();
            // Remembering the number limits the run to consecutive field 1 headers. A field 2
            // header ends it and is handled by the next pass of the outer loop.
            int fieldNumber1 = reader.FieldNumber;
            do
            {
              // Each string is added as ReadString returns it, with no null check, unlike the
              // scalar Name fields in this file.
              equipmentList.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(fieldNumber1));
            int length1;
            if (equipment == null)
              length1 = 0;
            else
              length1 = equipment.Length;
            // fieldNumber1 now holds the old array length and is used as the copy offset. For
            // example, 1 existing entry plus 2 read gives a 3-element array with the new strings
            // at positions 1 and 2.
            fieldNumber1 = length1;
            string[] newEquipment = new string[length1 + equipmentList.Count];
            if (fieldNumber1 != 0)
              equipment.CopyTo(newEquipment, 0);
            equipmentList.CopyTo(newEquipment, fieldNumber1);
            if (newEquipment == null)
              continue;
            instance.Equipment = newEquipment;
            continue;
          case 2:
            if (instance == null)
            {
              instance = new EquipmentState();
              ProtoReader.NoteObject(instance, reader);
            }
            string[] equipInventory = instance.EquipInventory;
            List<string> equipInventoryList = new List<string>();
            // This run works the same way as field 1, but for EquipInventory, with its own
            // remembered number and offset.
            int fieldNumber2 = reader.FieldNumber;
            do
            {
              equipInventoryList.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(fieldNumber2));
            int length2;
            if (equipInventory == null)
              length2 = 0;
            else
              length2 = equipInventory.Length;
            fieldNumber2 = length2;
            string[] newEquipInventory = new string[length2 + equipInventoryList.Count];
            if (fieldNumber2 != 0)
              equipInventory.CopyTo(newEquipInventory, 0);
            equipInventoryList.CopyTo(newEquipInventory, fieldNumber2);
            if (newEquipInventory == null)
              continue;
            instance.EquipInventory = newEquipInventory;
            continue;
          default:
            if (instance == null)
            {
              instance = new EquipmentState();
              ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        instance = new EquipmentState();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes a CPotionDescr. Field numbers 2 and 3 are not used, and defaults (null, 0, None) are
  /// omitted.
  /// </summary>
  private static void Write(CPotionDescr instance, ProtoWriter writer)
  {
    // Only an exact CPotionDescr is accepted, and a derived instance throws.
    if ((object) instance.GetType() != typeof (CPotionDescr))
      TypeModel.ThrowUnexpectedSubtype(typeof (CPotionDescr), instance.GetType());
    string name = instance.Name;
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    int cooldown = instance.Cooldown;
    if (cooldown != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(cooldown, writer);
    }
    // MinLevel is a byte but goes out as a varint under field 5, and 0 is omitted.
    byte minLevel = instance.MinLevel;
    if (minLevel != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteByte(minLevel, writer);
    }
    int group = instance.Group;
    if (group != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(group, writer);
    }
    // Each non-null action becomes a length-delimited nested message under field 7, written by the
    // CPotionAction overload of Write. A null array or null entries produce no output.
    CPotionAction[] actions = instance.Actions;
    if (actions != null)
    {
      foreach (CPotionAction obj in actions)
      {
        if (obj != null)
        {
          ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(obj, writer);
          Write(obj, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Buffs and AoTs are repeated strings under fields 8 and 9. Each non-null entry gets its own
    // header, and null entries are skipped.
    string[] buffs = instance.Buffs;
    if (buffs != null)
    {
      foreach (string str in buffs)
      {
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
    }
    string[] aoTs = instance.AoTs;
    if (aoTs != null)
    {
      foreach (string str in aoTs)
      {
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
    }
    EPotionIconTypes iconType = instance.IconType;
    // None is omitted through an early return. A field added after IconType needs an if block
    // instead.
    if (iconType == EPotionIconTypes.None)
      return;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
    // The 25 non-None members form five groups of five levels: Health, Stamina, Strength,
    // Constitution and Invulnerable. The wire value is the group index (0 to 4) times 5 plus the
    // level. Strength3 therefore gives 2 * 5 + 3 = 13. Any other value throws.
    switch (iconType)
    {
      case EPotionIconTypes.None:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case EPotionIconTypes.Health1:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case EPotionIconTypes.Health2:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case EPotionIconTypes.Health3:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case EPotionIconTypes.Health4:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case EPotionIconTypes.Health5:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case EPotionIconTypes.Stamina1:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case EPotionIconTypes.Stamina2:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case EPotionIconTypes.Stamina3:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case EPotionIconTypes.Stamina4:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case EPotionIconTypes.Stamina5:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case EPotionIconTypes.Strength1:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case EPotionIconTypes.Strength2:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case EPotionIconTypes.Strength3:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case EPotionIconTypes.Strength4:
        ProtoWriter.WriteInt32(14, writer);
        break;
      case EPotionIconTypes.Strength5:
        ProtoWriter.WriteInt32(15, writer);
        break;
      case EPotionIconTypes.Constitution1:
        ProtoWriter.WriteInt32(16, writer);
        break;
      case EPotionIconTypes.Constitution2:
        ProtoWriter.WriteInt32(17, writer);
        break;
      case EPotionIconTypes.Constitution3:
        ProtoWriter.WriteInt32(18, writer);
        break;
      case EPotionIconTypes.Constitution4:
        ProtoWriter.WriteInt32(19, writer);
        break;
      case EPotionIconTypes.Constitution5:
        ProtoWriter.WriteInt32(20, writer);
        break;
      case EPotionIconTypes.Invulnerable1:
        ProtoWriter.WriteInt32(21, writer);
        break;
      case EPotionIconTypes.Invulnerable2:
        ProtoWriter.WriteInt32(22, writer);
        break;
      case EPotionIconTypes.Invulnerable3:
        ProtoWriter.WriteInt32(23, writer);
        break;
      case EPotionIconTypes.Invulnerable4:
        ProtoWriter.WriteInt32(24, writer);
        break;
      case EPotionIconTypes.Invulnerable5:
        ProtoWriter.WriteInt32(25, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, iconType);
        break;
    }
  }
}
