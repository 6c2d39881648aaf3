namespace EVROLIN.App.Serialization
{
    // DataObject.cs and FENVENIAListImpl.cs import this namespace; nothing in it is used, so it
    // stays empty.
}
