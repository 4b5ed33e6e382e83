// Stand-in for LitJson's IJsonWrapper (global namespace): the project only names it in WrapperFactory.
public interface IJsonWrapper
{
}
