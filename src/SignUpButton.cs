/*
 * Validates the sign-up form on a button click and, when it passes, swaps the active window. The
 * checks run in order, non-empty user name, then non-empty password, then matching repeat, and the
 * first failure only logs a message.
 */
using UnityEngine;
using UnityEngine.UI;

public class SignUpButton : MonoBehaviour
{
    public Text userName, password, repassword;
    public GameObject thisWindow;
    public GameObject nextWindow;
    // Start is called before the first frame update
    void Start()
    {
        // The listener is added in Start, so the object needs a Button component.
        gameObject.GetComponent<Button>().onClick.AddListener(signIn);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void signIn()
    {
        Debug.Log(userName.text);//使用Debug类中的Log方法来打印由用户输入的值
        if (!string.IsNullOrEmpty(userName.text))//不为空
        {
            if (!string.IsNullOrEmpty(password.text))//不为空
            {
                // The texts are compared exactly, so a trailing space in one field counts as a
                // mismatch.
                if(password.text == repassword.text)//两次密码一致
                {
                    Debug.Log("注册成功");
                    nextWindow.SetActive(true);
                    thisWindow.SetActive(false);
                }
                else
                {
                    Debug.Log("两次密码输入有误");
                }
            }
            else
            {
                Debug.Log("密码不能为空");
            }
        }
        else
        {
            Debug.Log("用户名不能为空");
        }
    }

}
