/*
 * Declares lifecycle controls for starting, pausing, resuming and stopping scheduled work.
 */
namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IScheduler
{
    void Start();

    void Pause();

    void Resume();

    void Stop();
}
