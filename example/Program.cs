using System;
using System.Xml;
using System.Xml.Serialization;

// Usage: dotnet run --project example -- TYPE FILE
// Reads FILE's root element as the Item_Fix type TYPE, prints its properties, then writes it back.
var type = typeof(Item_Fix.ItemInfoInfoDto_3).Assembly.GetType("Item_Fix." + args[0], true);
using var reader = XmlReader.Create(args[1]);
reader.MoveToContent();
var serializer = new XmlSerializer(type, new XmlRootAttribute(reader.LocalName));
var item = serializer.Deserialize(reader);

foreach (var property in type.GetProperties())
    Console.WriteLine($"{property.Name} = {property.GetValue(item) ?? "(null)"}");
Console.WriteLine("Listed as: " + item);
serializer.Serialize(Console.Out, item);
Console.WriteLine();
