/// <summary>
/// Told by a UILenTime when its countdown reaches zero.
/// </summary>
public interface LenTimeHandler
{
	void doTimeEnd();
}
