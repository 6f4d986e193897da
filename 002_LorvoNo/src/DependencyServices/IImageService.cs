/*
 * Resizes image bytes to fit within a maximum width and height.
 */
namespace LorvoNo.DependencyServices
{
	public interface IImageService
	{
		byte[] ResizeImage(byte[] sourceImage, float maxWidth, float maxHeight);
    }
}
