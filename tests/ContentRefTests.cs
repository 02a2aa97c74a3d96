/*
 * Checks ContentRef<T> against a private Item type: building it from a string id, treating null
 * and empty ids as empty, equality and hashing as set keys, its text form, and the attributes that
 * keep its id in saved data.
 */
namespace RG.ContentSystem.Core.Tests
{
    using System.Collections.Generic;
    using System.Reflection;

    using Xunit;

    public class ContentRefTests
    {
        [Fact]
        public void MakesRefFromId()
        {
            ContentRef<Item> sword = "sword";
            Assert.Equal("sword", sword.Id);
            Assert.Equal(typeof(Item), sword.Type);
            Assert.False(sword.IsEmpty);
            Assert.True(new ContentRef<Item>(null).IsEmpty);
            Assert.True(((ContentRef<Item>)"").IsEmpty);
        }

        [Fact]
        public void ComparesRefsAsKeys()
        {
            // The default ref and an empty-id ref count as the same key, and ids compare
            // case-sensitively.
            var set = new HashSet<ContentRef<Item>> { default, "sword" };
            Assert.True(default(ContentRef<Item>) == "");
            Assert.Contains((ContentRef<Item>)"", set);
            Assert.DoesNotContain((ContentRef<Item>)"Sword", set);
            Assert.True(new ContentRef<Item>("sword") != "shield");
            Assert.True(new ContentRef<Item>("sword").Equals((object)new ContentRef<Item>("sword")));
        }

        [Fact]
        public void ShowsRefAsText()
        {
            Assert.Equal("[Item] 'sword'", new ContentRef<Item>("sword").ToString());
        }

        [Fact]
        public void KeepsIdInSavedData()
        {
            // Looks up the private instance field named id by reflection, so renaming that field
            // would break this test.
            var id = typeof(ContentRef<Item>).GetField("id", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(typeof(ContentRef<Item>).IsSerializable);
            Assert.True(id.IsDefined(typeof(UnityEngine.SerializeField)));
        }

        private class Item : ContentEntry
        {
        }
    }
}
