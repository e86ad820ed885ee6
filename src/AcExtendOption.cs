/*
 * Option for IntersectWith: extend this entity, the other, both or neither.
 */
using System;

namespace BricscadDb
{
    public enum AcExtendOption
    {
        acExtendNone = 0,
        acExtendThisEntity = 1,
        acExtendOtherEntity = 2,
        acExtendBoth = 3
    }
}
