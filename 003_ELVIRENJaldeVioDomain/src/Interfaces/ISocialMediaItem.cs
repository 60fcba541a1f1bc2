/*
 * Contract for a social media item whose date is held as a string.
 */
namespace ELVIREN.JaldeVio.Domain.Interfaces;
public interface ISocialMediaItem {
    string Date { get; set; }
}
