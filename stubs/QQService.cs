/*
 * Stand-in for QQ's side: its public group search, and the groups that the QQ signed in on this
 * machine has joined, with their members. Answers in-process from stubs/data/qq_public_groups.txt
 * and stubs/data/qq_joined_groups.txt (group number, name, introduction) and
 * stubs/data/qq_joined_members.txt (group number, QQ number, nickname, gender, age, role), all
 * tab-separated; gender and role are written as the names of UserCenter's GenderEnum and AuthEnum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;
using static quaravel.UserCenter;

namespace QQClient
{
    public class QunInfo
    {
        public long Num;
        public string Name = "";
        public string Intro = "";
    }

    public class QunMember
    {
        public long Uin;
        public string Nick = "";
        public GenderEnum Gender;
        public int Age;
        public AuthEnum Role;
    }

    public static class QunService
    {
        /// <summary>The public groups whose name or introduction holds the keyword.</summary>
        public static List<QunInfo> SearchPublicGroup(string Keyword)
        {
            return Groups("qq_public_groups.txt").Where(g => g.Name.Contains(Keyword) || g.Intro.Contains(Keyword)).ToList();
        }

        public static List<QunInfo> GetJoinedGroup()
        {
            return Groups("qq_joined_groups.txt");
        }

        /// <summary>The members of a joined group; empty for a group the QQ has not joined.</summary>
        public static List<QunMember> GetGroupMember(long Num)
        {
            return StubData.Rows("qq_joined_members.txt").Where(r => r.Length >= 6 && r[0] == Num.ToString())
                .Select(r => new QunMember
                {
                    Uin = long.Parse(r[1]),
                    Nick = r[2],
                    Gender = (GenderEnum)Enum.Parse(typeof(GenderEnum), r[3]),
                    Age = int.Parse(r[4]),
                    Role = (AuthEnum)Enum.Parse(typeof(AuthEnum), r[5])
                }).ToList();
        }

        private static List<QunInfo> Groups(string File)
        {
            return StubData.Rows(File).Where(r => r.Length >= 3)
                .Select(r => new QunInfo { Num = long.Parse(r[0]), Name = r[1], Intro = r[2] }).ToList();
        }
    }
}
