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
  /// Reads a ChangePosData. Field 1 is Id as a 64-bit integer and field 4 is the nested RoomCell
  /// message.
  /// </summary>
  private static ChangePosData Read(ChangePosData instance, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The instance is created only when the first field arrives. NoteObject registers it
          // with the reader before any nested read, so the reader tracks it as the object being
          // built.
          if (instance == null)
          {
            ChangePosData changePosData = new ChangePosData();
            ProtoReader.NoteObject((object) changePosData, reader);
            instance = changePosData;
          }
          long num1 = reader.ReadInt64();
          instance.Id = num1;
          continue;
        case 4:
          if (instance == null)
          {
            ChangePosData changePosData = new ChangePosData();
            ProtoReader.NoteObject((object) changePosData, reader);
            instance = changePosData;
          }
          // The current RoomCell is handed to the nested read and the result is stored back, so a
          // value already on the instance is the starting point for that read.
          TheHoldCommon.Rooms.RoomCellCoord roomCell = instance.RoomCell;
          // StartSubItem limits the nested read to its length-prefixed block, and EndSubItem
          // closes that block before the outer loop resumes.
          SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
          TheHoldCommon.Rooms.RoomCellCoord roomCellCoord = Read(roomCell, reader);
          ProtoReader.EndSubItem(subItemToken, reader);
          instance.RoomCell = roomCellCoord;
          continue;
        default:
          if (instance == null)
          {
            ChangePosData changePosData = new ChangePosData();
            ProtoReader.NoteObject((object) changePosData, reader);
            instance = changePosData;
          }
          // Unknown field numbers are skipped, so a message carrying extra fields still reads.
          // ShopItem field 4 and CPotionDescr fields 2 and 3 would also land in this branch.
          reader.SkipField();
          continue;
      }
    }
    // An empty message still yields a new, registered instance, so the result is never null.
    if (instance == null)
    {
      ChangePosData changePosData = new ChangePosData();
      ProtoReader.NoteObject((object) changePosData, reader);
      instance = changePosData;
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
    // Only the exact type is accepted. A subclass would lose its extra members, so it throws
    // instead.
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
      // Wire numbers are fixed here, not taken from the enum's underlying values. Any change to
      // EShopItemType must keep these 0 to 5 and the matching Read switch in step. An undefined
      // value throws.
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
          ProtoWriter.ThrowEnumException(writer, (object) shopType);
          break;
      }
    }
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
    int level = instance.Level;
    // Level is the last field, so its zero check returns early. A field added after it must turn
    // this into an if block, or it would be skipped whenever Level is 0.
    if (level == 0)
      return;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(level, writer);
  }

  /// <summary>
  /// Reads a ShopItem. Any field may be missing, and for a repeated scalar field the last value
  /// read wins.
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
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
            }
            str = reader.ReadString();
            // A null string leaves the previous Name in place.
            if (str != null)
            {
              instance.Name = str;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
            }
            int shopTypeValue = reader.ReadInt32();
            // Values outside 0 to 5 throw rather than being stored as an undefined enum value.
            switch (shopTypeValue)
            {
              case 0:
                EShopItemType eshopItemType1 = EShopItemType.Not;
                instance.ShopType = eshopItemType1;
                continue;
              case 1:
                EShopItemType eshopItemType2 = EShopItemType.Avatars;
                instance.ShopType = eshopItemType2;
                continue;
              case 2:
                EShopItemType eshopItemType3 = EShopItemType.Player_collect_props;
                instance.ShopType = eshopItemType3;
                continue;
              case 3:
                EShopItemType eshopItemType4 = EShopItemType.Intermediate_materials;
                instance.ShopType = eshopItemType4;
                continue;
              case 4:
                EShopItemType eshopItemType5 = EShopItemType.Throw_away_item;
                instance.ShopType = eshopItemType5;
                continue;
              case 5:
                EShopItemType eshopItemType6 = EShopItemType.Last;
                instance.ShopType = eshopItemType6;
                continue;
              default:
                reader.ThrowEnumException(typeof (EShopItemType), shopTypeValue);
                continue;
            }
          case 3:
            if (instance == null)
            {
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
            }
            int num1 = reader.ReadInt32();
            instance.Count = num1;
            continue;
          case 5:
            if (instance == null)
            {
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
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
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
            }
            int num2 = reader.ReadInt32();
            instance.FundCount = num2;
            continue;
          case 7:
            if (instance == null)
            {
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
            }
            int num3 = reader.ReadInt32();
            instance.Level = num3;
            continue;
          default:
            if (instance == null)
            {
              ShopItem shopItem = new ShopItem();
              ProtoReader.NoteObject((object) shopItem, reader);
              instance = shopItem;
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        ShopItem shopItem = new ShopItem();
        ProtoReader.NoteObject((object) shopItem, reader);
        instance = shopItem;
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes each non-null item as a length-delimited field 1. Null entries are dropped, so [a,
  /// null, b] reads back as two items. A null or empty Items writes nothing, and both read back the
  /// same way.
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
        // The nested item is bracketed so its length prefix can be written ahead of its bytes.
        SubItemToken key = ProtoWriter.StartSubItem((object) obj, writer);
        Write(obj, writer);
        ProtoWriter.EndSubItem(key, writer);
      }
    }
  }

  /// <summary>
  /// Reads a ShopDescr. Each run of consecutive field-1 entries is appended to whatever Items
  /// already holds rather than replacing it.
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
              ShopDescr shopDescr = new ShopDescr();
              ProtoReader.NoteObject((object) shopDescr, reader);
              instance = shopDescr;
            }
            ShopItem[] items = instance.Items;
            int length;
            // Items are gathered in a list first, because their count is only known once a
            // different field number, or the end, is reached.
            List<ShopItem> shopItemList = new List<ShopItem>();
            int fieldNumber = reader.FieldNumber;
            do
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              ShopItem item = Read((ShopItem) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              shopItemList.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            ShopItem[] destination = items;
            if (items == null)
              length = 0;
            else
              length = destination.Length;
            // From here fieldNumber holds the count of existing items, which is where the new ones
            // start. For example, 2 existing and 3 read give an array of 5 with the read items at
            // indexes 2 to 4.
            fieldNumber = length;
            ShopItem[] dst = new ShopItem[length + shopItemList.Count];
            if (fieldNumber != 0)
              destination.CopyTo((Array) dst, 0);
            shopItemList.CopyTo(dst, fieldNumber);
            ShopItem[] shopItemArray = dst;
            if (dst == null)
              continue;
            instance.Items = shopItemArray;
            continue;
          default:
            if (instance == null)
            {
              ShopDescr shopDescr = new ShopDescr();
              ProtoReader.NoteObject((object) shopDescr, reader);
              instance = shopDescr;
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        ShopDescr shopDescr = new ShopDescr();
        ProtoReader.NoteObject((object) shopDescr, reader);
        instance = shopDescr;
      }
      return instance;
    }
  }

  /// <summary>
  /// ShopOrder uses the same numbers 1 to 3 as ShopItem for Name, ShopType and Count, with the same
  /// omission of default values.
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
      // These wire values must stay identical to the ShopItem mapping and to the switch in
      // Read(ShopOrder).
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
          ProtoWriter.ThrowEnumException(writer, (object) shopType);
          break;
      }
    }
    int count = instance.Count;
    // Count is last and returns early when zero. A field added after it needs an if block instead.
    if (count == 0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(count, writer);
  }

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
              ShopOrder shopOrder = new ShopOrder();
              ProtoReader.NoteObject((object) shopOrder, reader);
              instance = shopOrder;
            }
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
              ShopOrder shopOrder = new ShopOrder();
              ProtoReader.NoteObject((object) shopOrder, reader);
              instance = shopOrder;
            }
            int shopTypeValue = reader.ReadInt32();
            // Values outside 0 to 5 throw, as in the ShopItem reader.
            switch (shopTypeValue)
            {
              case 0:
                EShopItemType eshopItemType1 = EShopItemType.Not;
                instance.ShopType = eshopItemType1;
                continue;
              case 1:
                EShopItemType eshopItemType2 = EShopItemType.Avatars;
                instance.ShopType = eshopItemType2;
                continue;
              case 2:
                EShopItemType eshopItemType3 = EShopItemType.Player_collect_props;
                instance.ShopType = eshopItemType3;
                continue;
              case 3:
                EShopItemType eshopItemType4 = EShopItemType.Intermediate_materials;
                instance.ShopType = eshopItemType4;
                continue;
              case 4:
                EShopItemType eshopItemType5 = EShopItemType.Throw_away_item;
                instance.ShopType = eshopItemType5;
                continue;
              case 5:
                EShopItemType eshopItemType6 = EShopItemType.Last;
                instance.ShopType = eshopItemType6;
                continue;
              default:
                reader.ThrowEnumException(typeof (EShopItemType), shopTypeValue);
                continue;
            }
          case 3:
            if (instance == null)
            {
              ShopOrder shopOrder = new ShopOrder();
              ProtoReader.NoteObject((object) shopOrder, reader);
              instance = shopOrder;
            }
            int num = reader.ReadInt32();
            instance.Count = num;
            continue;
          default:
            if (instance == null)
            {
              ShopOrder shopOrder = new ShopOrder();
              ProtoReader.NoteObject((object) shopOrder, reader);
              instance = shopOrder;
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        ShopOrder shopOrder = new ShopOrder();
        ProtoReader.NoteObject((object) shopOrder, reader);
        instance = shopOrder;
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes an EquipRequest. FromInventory is written only when true, so false and missing read the
  /// same.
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
    // The early return means any field added after FromInventory would vanish whenever it is
    // false.
    if (!fromInventory)
      return;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(fromInventory, writer);
  }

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
              EquipRequest equipRequest = new EquipRequest();
              ProtoReader.NoteObject((object) equipRequest, reader);
              instance = equipRequest;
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
              EquipRequest equipRequest = new EquipRequest();
              ProtoReader.NoteObject((object) equipRequest, reader);
              instance = equipRequest;
            }
            bool flag = reader.ReadBoolean();
            instance.FromInventory = flag;
            continue;
          default:
            if (instance == null)
            {
              EquipRequest equipRequest = new EquipRequest();
              ProtoReader.NoteObject((object) equipRequest, reader);
              instance = equipRequest;
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        EquipRequest equipRequest = new EquipRequest();
        ProtoReader.NoteObject((object) equipRequest, reader);
        instance = equipRequest;
      }
      return instance;
    }
  }

  /// <summary>
  /// Writes both string arrays as one field entry per string, with null strings skipped and
  /// Equipment first. A null or empty array writes nothing.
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
    string[] equipInventory = instance.EquipInventory;
    // EquipInventory is last, so a null array ends the method. A field added after it needs an if
    // block.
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
  /// Uses the same append rule as ShopDescr: field 1 extends Equipment and field 2 extends
  /// EquipInventory. Reading into a filled instance keeps its old entries in front.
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
              EquipmentState equipmentState = new EquipmentState();
              ProtoReader.NoteObject((object) equipmentState, reader);
              instance = equipmentState;
            }
            string[] equipment = instance.Equipment;
            List<string> stringList1 = new List<string>();
            int fieldNumber1 = reader.FieldNumber;
            do
            {
              stringList1.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(fieldNumber1));
            string[] destination1 = equipment;
            int length1;
            if (equipment == null)
              length1 = 0;
            else
              length1 = destination1.Length;
            // The existing length becomes the copy offset. For example, 1 old entry plus 2 read
            // strings yields 3, with the old entry first.
            fieldNumber1 = length1;
            string[] dst1 = new string[length1 + stringList1.Count];
            if (fieldNumber1 != 0)
              destination1.CopyTo((Array) dst1, 0);
            stringList1.CopyTo(dst1, fieldNumber1);
            string[] strArray1 = dst1;
            if (dst1 == null)
              continue;
            instance.Equipment = strArray1;
            continue;
          case 2:
            if (instance == null)
            {
              EquipmentState equipmentState = new EquipmentState();
              ProtoReader.NoteObject((object) equipmentState, reader);
              instance = equipmentState;
            }
            string[] equipInventory = instance.EquipInventory;
            List<string> stringList2 = new List<string>();
            int fieldNumber2 = reader.FieldNumber;
            do
            {
              stringList2.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(fieldNumber2));
            string[] destination2 = equipInventory;
            int length2;
            if (equipInventory == null)
              length2 = 0;
            else
              length2 = destination2.Length;
            // The same offset rule applies to EquipInventory as to Equipment above.
            fieldNumber2 = length2;
            string[] dst2 = new string[length2 + stringList2.Count];
            if (fieldNumber2 != 0)
              destination2.CopyTo((Array) dst2, 0);
            stringList2.CopyTo(dst2, fieldNumber2);
            string[] strArray2 = dst2;
            if (dst2 == null)
              continue;
            instance.EquipInventory = strArray2;
            continue;
          default:
            if (instance == null)
            {
              EquipmentState equipmentState = new EquipmentState();
              ProtoReader.NoteObject((object) equipmentState, reader);
              instance = equipmentState;
            }
            reader.SkipField();
            continue;
        }
      }
      if (instance == null)
      {
        EquipmentState equipmentState = new EquipmentState();
        ProtoReader.NoteObject((object) equipmentState, reader);
        instance = equipmentState;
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
    byte minLevel = instance.MinLevel;
    // MinLevel is a byte, so its range is 0 to 255, and it is written as a varint.
    if (minLevel != (byte) 0)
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
    CPotionAction[] actions = instance.Actions;
    if (actions != null)
    {
      // Each action becomes a nested length-delimited field 7, and null actions are skipped.
      foreach (CPotionAction obj in actions)
      {
        if (obj != null)
        {
          ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
          SubItemToken key = ProtoWriter.StartSubItem((object) obj, writer);
          Write(obj, writer);
          ProtoWriter.EndSubItem(key, writer);
        }
      }
    }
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
    // Wire values 0 to 25 follow the listed order and must stay fixed if EPotionIconTypes changes.
    // An unknown value throws.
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
        ProtoWriter.ThrowEnumException(writer, (object) iconType);
        break;
    }
  }
}
