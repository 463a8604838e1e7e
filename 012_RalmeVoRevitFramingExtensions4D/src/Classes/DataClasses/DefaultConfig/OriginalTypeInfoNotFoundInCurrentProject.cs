/*
 * Holds a snapshot of a type's family name, type name, UID, width and depth, copied from a
 * CommonTypeInfoBase, a SerializedType or raw values. The IsEqaulTo overloads match a candidate
 * against the snapshot by the three identity strings only, so width and depth never affect a
 * match.
 */
#region

using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

#endregion

namespace RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so the family name is fixed once a constructor sets it, while the other
        /// properties stay writable.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;

            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Copies the same five values as the CommonTypeInfoBase constructor; neither checks for
        /// null, so a null argument throws NullReferenceException.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;

            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid,
            double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
            {
                return false;
            }

            // String == is ordinal and case-sensitive, and two null names count as equal.
            return commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }

        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // ReferenceEquals skips any == overload SerializedType might define, so null is
            // detected by reference and yields false.
            if (ReferenceEquals(commonTypeInfo, null))
            {
                return false;
            }

            return commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
