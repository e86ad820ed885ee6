// Stand-in for the CAD host application: an object's extension dictionary, which holds nothing here.
using System;
using BricscadDb;

namespace StandInHost
{
    public class ExtensionDictionary : AcadDictionary
    {
    }
}
