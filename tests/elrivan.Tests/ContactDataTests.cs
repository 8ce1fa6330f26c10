/*
 * Checks, with no host or server, how the sample resource-lists reply in Mocks.XmlData reads into
 * the contact model. xmlutil.Deserialize builds the lists, and TraverseInnerListBottomUp runs over
 * each top-level list before anything is read. Expected names and counts come from that sample.
 */
using System.Linq;
using elrivan.core;
using elrivan.utils;
using Xunit;

namespace elrivan.Tests
{
    public class ContactDataTests
    {
        [Fact]
        public void TheWebmailsSampleReplyReadsIntoTheFullTree()
        {
            var reply = xmlutil.Deserialize(Mocks.XmlData);
            reply.Lists.ForEach(XnContact.TraverseInnerListBottomUp);

            Assert.Equal(new[] { "organization", "extcontacts", "mybuddys" }, reply.Lists.Select(l => l.Name));
            var external = reply.Lists[1];
            Assert.Equal("外部联系人", external.DisplayName);
            // The second group's name arrives with its XML escapes decoded to < & >. That group is
            // IsEmpty, while its parent, whose first group has entries, is not.
            Assert.Equal(new[] { "组1", "外部组转义 < & > 002" }, external.SubLists.Select(l => l.DisplayName));
            Assert.Equal("张三", external.SubLists[0].Entries[0].DisplayName);
            Assert.Equal("zhangsan@aa.example", external.SubLists[0].Entries[0].Uri);
            Assert.True(external.SubLists[1].IsEmpty);
            Assert.False(external.IsEmpty);
            var organization = reply.Lists[0];
            Assert.Equal("tester@corp.example", organization.Entries[0].Email);
            Assert.Contains(organization.SubLists.SelectMany(l => l.Entries), e => e.Job != null && e.Signature != null);
            Assert.Equal(54, XnContact.GetMailDictFromContacts(reply).Count);
        }

        [Fact]
        public void FilteringByAddressKeepsMatchesUnderGroupsWithNoneOfTheirOwnAndGivesNothingForAnEmptyGroup()
        {
            var reply = xmlutil.Deserialize(Mocks.XmlData);
            reply.Lists.ForEach(XnContact.TraverseInnerListBottomUp);

            var organization = XnContact.FilterEntriesByEmail_NonRecursive(reply.Lists[0], "user331@");
            // The one match sits two groups down, and both groups are kept as the path to it
            // though neither holds a match itself. An empty group gives null, not an empty list.
            Assert.Equal("user331@corp.example", organization.SubLists.Single().SubLists.Single().Entries.Single().Uri);
            Assert.Null(XnContact.FilterEntriesByEmail_NonRecursive(reply.Lists[1].SubLists[1], "user331@"));
        }
    }
}
