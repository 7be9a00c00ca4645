using UnityEngine;

public class SoundEffectsHelper : MonoBehaviour {

	public static SoundEffectsHelper Instance; // So we can find it from other classes easily.
	public AudioClip perplexSound;
	public AudioClip wooshSound;
	public AudioClip boingSound;

	void Awake()
	{
		Instance = this;
	}
	public void Makeperplex()
	{
		MakeSound(perplexSound);
	}
	public void Makewoosh()
	{
		MakeSound(wooshSound);
	}
	public void Makeboing()
	{
		MakeSound(boingSound);
	}
	// Effects are heard only while the sound buttons leave the sound on.
	void MakeSound(AudioClip clip)
	{
		if (StaticVariables.sound)
			AudioSource.PlayClipAtPoint(clip, transform.position);
	}
}
