namespace RG.ContentSystem.Core.Tests
{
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
        public void ShowsRefAsText()
        {
            Assert.Equal("[Item] 'sword'", new ContentRef<Item>("sword").ToString());
        }

        private class Item : ContentEntry
        {
        }
    }
}
