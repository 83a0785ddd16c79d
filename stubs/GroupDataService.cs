/*
 * Stand-in for the vendor's big-data group database service (RWXComLibrary's group library),
 * answering in-process from stubs/data/bigdata_groups.txt (group number, name, introduction) and
 * stubs/data/bigdata_members.txt (group number, QQ number, nickname, gender, age, role), all
 * tab-separated; gender and role are written as the names of UserCenter's GenderEnum and AuthEnum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;
using static quaravel.UserCenter;

namespace RWXComLibrary.APISdk.Model.GroupOutput
{
    public class GroupItem
    {
        public long GroupNum;
        public string Name = "";
        public string Info = "";
    }

    public class MemberItem
    {
        public long QQ;
        public string Nick = "";
        public GenderEnum Gender;
        public int Age;
        public long GroupNum;
        public AuthEnum Auth;
    }
}

namespace RWXComLibrary.APISdk.ServiceAPI
{
    using RWXComLibrary.APISdk.Model.GroupOutput;

    public static class GroupDataUtil
    {
        /// <summary>The groups whose name or introduction holds the keyword, in file order.</summary>
        public static List<GroupItem> SearchGroup(string Keyword)
        {
            return StubData.Rows("bigdata_groups.txt").Where(r => r.Length >= 3 && (r[1].Contains(Keyword) || r[2].Contains(Keyword)))
                .Select(r => new GroupItem { GroupNum = long.Parse(r[0]), Name = r[1], Info = r[2] }).ToList();
        }

        public static List<MemberItem> GetGroupMember(long GroupNum)
        {
            return StubData.Rows("bigdata_members.txt").Where(r => r.Length >= 6 && r[0] == GroupNum.ToString())
                .Select(r => new MemberItem
                {
                    GroupNum = GroupNum,
                    QQ = long.Parse(r[1]),
                    Nick = r[2],
                    Gender = (GenderEnum)Enum.Parse(typeof(GenderEnum), r[3]),
                    Age = int.Parse(r[4]),
                    Auth = (AuthEnum)Enum.Parse(typeof(AuthEnum), r[5])
                }).ToList();
        }
    }
}
