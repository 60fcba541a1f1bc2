/*
 * Service contract exposing Upload, Download and Sync, each parameterless and returning nothing.
 */
namespace ELVIREN.JaldeVio.Application.Interfaces;

public interface ISyncService
{
    void Upload();

    void Download();

    void Sync();
}
