/*
 * Tests how UserComparer judges equality, how SplitToSublists partitions a list, and that an
 * EventArgsMsg handler receives its message. U builds users whose defaults are equal field by
 * field unless an argument changes one.
 */
using System;
using System.Linq;
using VKAssist;
using VkNet.Enums.SafetyEnums;
using VkNet.Model;
using Xunit;

public class Tests
{
    static User U(string first = "F", string last = "L", string bdate = null, string status = "s", Sex? sex = Sex.Male)
    {
        return new User { FirstName = first, LastName = last, Bdate = bdate, Status = status, Sex = sex };
    }

    [Fact]
    public void DistinctAndExceptDropRepeats()
    {
        var users = new[] { U(), U(), U("G") };
        var distinct = users.Distinct(new UserComparer()).ToList();
        // Distinct keeps the first of the two equal users, so users[0] and users[2] remain in
        // order.
        Assert.Equal(new[] { users[0], users[2] }, distinct);
        // Every input, including the repeated U(), matches an element of distinct, so Except
        // leaves nothing.
        Assert.Empty(users.Except(distinct, new UserComparer()));
    }

    [Theory]
    [InlineData("G", "L", null, "s", Sex.Male)]
    [InlineData("F", "M", null, "s", Sex.Male)]
    [InlineData("F", "L", "1.1", "s", Sex.Male)]
    [InlineData("F", "L", null, "t", Sex.Male)]
    [InlineData("F", "L", null, "s", Sex.Female)]
    public void UsersDifferingInOneFieldAreNotEqual(string first, string last, string bdate, string status, Sex sex)
    {
        Assert.False(new UserComparer().Equals(U(), U(first, last, bdate, status, sex)));
    }

    [Fact]
    public void UnknownAndMissingSexCompareAlike()
    {
        // A null Sex must equal Sex.Unknown when the other fields match.
        Assert.True(new UserComparer().Equals(U(sex: Sex.Unknown), U(sex: null)));
    }

    /// <summary>
    /// Nineteen and thirty-nine users fit in one sublist, while forty users need two.
    /// </summary>
    [Theory]
    [InlineData(0, 0)]
    [InlineData(19, 1)]
    [InlineData(39, 1)]
    [InlineData(40, 2)]
    public void SplitToSublistsKeepsEveryUserOnce(int count, int sublists)
    {
        var users = Enumerable.Range(0, count).Select(i => U()).ToList();
        var lists = users.SplitToSublists();
        Assert.Equal(sublists, lists.Count);
        // Sorting by original index lets the check ignore sublist order while still requiring each
        // user exactly once.
        Assert.Equal(users, lists.SelectMany(l => l).OrderBy(users.IndexOf));
    }

    [Fact]
    public void SubscriberReceivesMessage()
    {
        string received = null;
        EventHandler<EventArgsMsg> handler = (sender, e) => received = e.Msg;
        handler(this, new EventArgsMsg("hello"));
        Assert.Equal("hello", received);
    }
}
