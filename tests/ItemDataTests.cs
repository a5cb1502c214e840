/*
 * Tests check that the Item_Fix types survive an XmlSerializer round trip. Each sample element is
 * parsed, read under a root named after its own local name, written again and parsed back. Read
 * compares the sorted attributes before and after, so a test fails if any attribute is lost,
 * renamed or added.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Item_Fix;
using Xunit;

public class ItemDataTests
{
    // Reads the element as the example does, under its own root name, and writes it back.
    static (object Item, XElement Written) RoundTrip(Type type, string xml)
    {
        var element = XElement.Parse(xml);
        // The root override lets any element name be read; without it the serializer expects the
        // type's default root name and throws on every other name.
        var serializer = new XmlSerializer(type, new XmlRootAttribute(element.Name.LocalName));
        var item = serializer.Deserialize(element.CreateReader());
        var text = new StringWriter();
        serializer.Serialize(text, item);
        return (item, XElement.Parse(text.ToString()));
    }

    /// <summary>
    /// Namespace declarations are skipped because the serializer adds xmlns:xsi and xmlns:xsd when
    /// writing. Sorting makes the comparison ignore attribute order.
    /// </summary>
    static string[] Attributes(XElement element) =>
        element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => a.ToString()).Order().ToArray();

    // Reads the element and checks that it is written back with the same attributes.
    static T Read<T>(string xml)
    {
        var (item, written) = RoundTrip(typeof(T), xml);
        Assert.Equal(Attributes(XElement.Parse(xml)), Attributes(written));
        return (T)item;
    }

    [Fact]
    public void ItemInfo_ReadsAndWritesBackAttributes_AndRejectsNegativeColorCount()
    {
        var item = Read<ItemInfoInfoDto_3>("<item ID='7' Color_Count='3' Name='Sword' m_itemType='weapon' Description='Sharp'/>");
        Assert.Equal((7u, 3u, "Sword", "weapon", "Sharp"), (item.ID, item.Color_Count, item.Name, item.Type, item.Description));
        // Color_Count is compared with 3u, so it is unsigned: "-1" fails to parse, and the
        // serializer reports this as InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => Read<ItemInfoInfoDto_3>("<item Color_Count='-1'/>"));
    }

    [Fact]
    public void ItemBaseAndGraphic_ReadAndWriteBack()
    {
        var item = Read<ItemBaseInfoDto_2>("<base name='Sword' name_key='k1' attrib_comment_key='k2' sex='f'/>");
        Assert.Equal(("Sword", "k1", "k2", "f"), (item.name, item.name_key, item.attrib_comment_key, item.sex));
        Assert.Equal("sword.png", Read<ItemGraphicInfoDto_2>("<graphic icon_image='sword.png'/>").icon_image);
    }

    [Theory]
    [InlineData(typeof(ItemEsperChipInfoDto_2))]
    [InlineData(typeof(ItemEtcInfoDto_2))]
    [InlineData(typeof(ItemSequenceInfoDto_2))]
    public void EmptyElement_DropsAttributesAndChildren(Type type)
    {
        // The sample has one attribute and one child, so an empty written element shows that these
        // types keep neither.
        var written = RoundTrip(type, "<e a='1'><child b='2'/></e>").Written;
        Assert.Empty(Attributes(written));
        Assert.False(written.HasElements);
    }

    [Fact]
    public void StringTableEntry_ReadsAllLanguages_AndLeavesAbsentOnesNull()
    {
        var languages = "kor ger eng tur fre spa ita rus ame cns tha twn jap idn".Split(' ');
        var entry = Read<StringTableStringDto_2>("<string key='hello' " + string.Join(" ", languages.Select(l => $"{l}='{l}:hi'")) + "/>");
        foreach (var language in languages)
            Assert.Equal(language + ":hi", typeof(StringTableStringDto_2).GetProperty(language).GetValue(entry));
        // An absent language attribute stays null rather than becoming an empty string.
        Assert.Null(Read<StringTableStringDto_2>("<string key='hello' eng='Hello'/>").kor);
    }

    [Fact]
    public void StringTableEntry_ListsByKey_OrNullWithoutOne()
    {
        Assert.Equal("hello", Read<StringTableStringDto_2>("<string key='hello'/>").ToString());
        // Without a key attribute, ToString returns null.
        Assert.Null(Read<StringTableStringDto_2>("<string eng='Hello'/>").ToString());
    }
}
