/*
 * Uses reflection to check that every public field of a new Images object, except Icon arrays, is
 * set, and that icon_processing holds eight non-null icons.
 */
using System.Drawing;
using System.Linq;
using AuctionManagerResources;
using Xunit;

public class ImagesTests
{
    [Fact]
    public void EveryImageAndIconIsLoaded()
    {
        var images = new Images();
        Assert.All(typeof(Images).GetFields().Where(f => f.FieldType != typeof(Icon[])), f => Assert.NotNull(f.GetValue(images)));
        Assert.Equal(8, images.icon_processing.Length);
        Assert.All(images.icon_processing, Assert.NotNull);
    }
}
