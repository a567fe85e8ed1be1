/// <summary>
/// Interface for an object with text, a settable integer index and a print action.
/// </summary>
public interface Antwortziel {

	void print();
	string getText();
	int getIndex();
	void setIndex(int i);
}
