/*
 * Static helpers over the family member list: an in-place reorder, a rank title for a zhiwei
 * value, and a uid lookup.
 */
using game.GFamily;
using System.Collections.Generic;
using UnityEngine;

public class FamilyUtils {

    public static void sortFamilys(MFamily family)
    {
        List<MFamilyObj> list = new List<MFamilyObj>();
 
        // First pass: zhiwei 1 goes to the front and zhiwei 3 members are appended in list order.
        foreach (MFamilyObj obj in family.familys)
        {
            if (obj.zhiwei == 1)
            {
                list.Insert(0, obj);
            }
            else if (obj.zhiwei == 3)
            {
                list.Insert(list.Count, obj);
            }
        }

        foreach (MFamilyObj obj in family.familys)
        {
            if (obj.zhiwei > 3)
            {

                bool isAdd = false;
                // Second pass: each member with zhiwei above 3 goes before the first such member
                // with lower jifen, which gives descending jifen with ties kept in input order.
                // For example, jifen 10, 30, 20 becomes 30, 20, 10.
                for (int i = 0; i < list.Count; i++)
                {
                    MFamilyObj other = list[i];
                    if (obj.jifen > other.jifen && other.zhiwei > 3)
                    {
                        list.Insert(i, obj);
                        isAdd = true;
                        break;
                    }
                }

                if (!isAdd)
                {
                    list.Add(obj);
                }
            }
        }

        // The original list object is refilled rather than replaced, so every holder of
        // family.familys sees the new order.
        family.familys.Clear();
        family.familys.AddRange(list);
    }

    public static string getZhiWeiByLevel(int level)
    {
        if (level == 1)
        {
            return "族长";
        } else if (level == 3)
        {
            return "长老";
        } else
        {
            // Any value other than 1 or 3 maps to the plain member title.
            return "族员";
        }
    }

    public static MFamilyObj getFamilyObjByUid(MFamily family,long uid)
    {
        foreach (MFamilyObj obj in family.familys)
        {
            if (obj.uid == uid)
            {
                return obj;
            }
        }

        // Returns null when no member has that uid. FamilyPanel3.submit treats null as no
        // permission.
        return null;
    }
}
