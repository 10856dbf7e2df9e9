/// <summary>
/// Relays hits. An object on layer 13 that enters the trigger gets a Dostalem message carrying
/// matka, and Dostalem here forwards the same message to matka.
/// </summary>
[System.Serializable]
public class zabijak : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject matka;
    public zabijak()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void Dostalem()
    {
        matka.SendMessage("Dostalem");
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if (other.gameObject.layer == 13)
        {
            other.gameObject.SendMessage("Dostalem", matka);
        }
    }
}
