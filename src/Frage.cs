/*
 * Holds the plain data for a question flow. Frage keeps a text, an index and a list of Antwort
 * entries, each with a text and a nextFrage number. Diagnose keeps only a text and an index. Both
 * expose the index through getIndex and setIndex and write themselves to the log with print.
 */
using System.Collections.Generic;
using UnityEngine;

public class Antwort 
{
	public string text;
    public int nextFrage;
}

public class Diagnose : Antwortziel
{
    private string text;
    private int index;

    public Diagnose(string s, int i)
    {
        text = s;
        index = i;
    }

    public void print()
    {
        Debug.Log("Diagnose: " + text);
    }

    public string getText()
    {
        return text;
    }

    public int getIndex()
    {
        return index;
    }
    public void setIndex(int i)
    {
        index = i;
    }

}
public class Frage : Antwortziel
{
	public string text;
    private int index;
    
    /// <summary>
    /// The list is created with the object, so answers can be added right away. When it is empty,
    /// print logs only the question line.
    /// </summary>
    public List<Antwort> antworten = new List<Antwort>();

    public Frage(string s, int i)
    {
        text = s;
        index = i;
    }

    public void print()
    {
        Debug.Log("Frage: " + text);
        for (int i=0; i < antworten.Count; i++)
        {
            Debug.Log("Antwort: " + antworten[i].text);
        }

    }

    public string getText()
    {
        return text;
    }

    public int getIndex()
    {
        return index;
    }

    public void setIndex(int i)
    {
        index = i;
    }
}
