/*
 * Decides user equality from first and last name, birth date, status and sex group, for use in
 * hashed collections.
 */
using System;
using System.Collections.Generic;
using VkNet.Model;

namespace VKAssist
{
    class UserComparer: IEqualityComparer<User>
    {
        public bool Equals(User x, User y)
        {
            if (!x.FirstName.Equals(y.FirstName)) return false;

            if (!x.LastName.Equals(y.LastName)) return false;

            // Birth dates go through string.Equals, so two null dates count as equal.
            if (!string.Equals(x.Bdate, y.Bdate)) return false;

            if (x.Status != y.Status) return false;
            
            // Any sex other than male or female, including null, falls into one shared group.
            byte GetSexGroup(VkNet.Enums.SafetyEnums.Sex? sex)
            {
                if (sex == VkNet.Enums.SafetyEnums.Sex.Male)
                {
                    return 0;
                }
                else if (sex == VkNet.Enums.SafetyEnums.Sex.Female)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
            if (GetSexGroup(x.Sex) != GetSexGroup(y.Sex)) return false;

            return true;

        }

        public int GetHashCode(User obj)
        {
            // The hash uses only the two names, which every equal pair shares, and a null user or
            // name adds zero.
            return (obj?.FirstName?.GetHashCode() ?? 0) ^ (obj?.LastName?.GetHashCode() ?? 0);
        }
    }
}
