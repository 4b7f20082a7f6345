using UnityEngine;

public class MovimientoHitBox : MonoBehaviour
{
    public float speed = 5f;
    public float jumpPower = 5f;
    public bool enElPiso = true;

    private bool withBubble = true;
    private float horizontal_input;
    private Rigidbody rb;
    private Animator animator;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        //capturamos el movimiento del jugador de izquierda a derecha
        horizontal_input = Input.GetAxis("Horizontal");
        //aplica al transform del personaje el metodo translate para que se mueva el personaje, obvio
        //pero le estamos pasando valor horizontal y no se le da cuando el personaje no se mueve, entonces
        //pasa a valor 0 y no hace translate obvio
        transform.Translate(Vector3.right * Time.deltaTime * speed * horizontal_input);

        if (Input.GetKeyDown(KeyCode.Space) && enElPiso)
        {
            // Zeroes any falling speed before the impulse, so the takeoff is consistent. The
            // impulse then adds jumpPower divided by mass: with mass 1 and jumpPower 5, upward
            // speed becomes 10.
            rb.velocity = new Vector2(rb.velocity.x, jumpPower);
            //Rigidbody
            rb.AddForce(Vector3.up * jumpPower, ForceMode.Impulse);
            enElPiso = false;
        }

        // The power is only spent here; touching a "Burbuja" restores it.
        if (Input.GetKeyDown(KeyCode.Z) && withBubble)
        {
            withBubble = false;
        }
    }
    private void OnCollisionEnter(Collision collision)
    {
        // The tag must match exactly, including the "!", or jumping never re-enables.
        if (collision.gameObject.CompareTag("Piso!"))
        {
            enElPiso = true;
        }

        if (collision.gameObject.CompareTag("Burbuja"))
        {
            withBubble = true;
        }
    }
}
