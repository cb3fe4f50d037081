using UnityEngine;

[System.Serializable]
public class GUICameraButton : MonoBehaviour {

	/*Структура кнопки:
	Родитель:Описывает размер и положение кнопки относительно экрана
	
			Р-р квадрата = вы вычисляете его размер исходя из размера рабочего стола 480*270
	
	Жизненный цикл 
	1)Ловлю расположение и размеры текстуры кнопки
	2)Определяю расположение и размеры квадратной кнопки
	3)Переношу параметры из 1 п в 2
	*/ 
	
	//Доступ к оболочке хватого прицела
	public GameObject mainObj;
	//Параметры родительского Rect
	private float posX;
	private float posY;
	private float shirina;
	private float vysota;
	//Параметры Rect'а внутреннего							  
	private float scrinWidth;	  						  
	private float scrinHeight;							  
	private float balansWidth;							  
	private float balansHeight;
	//Старт вызывается один раз во время инициализации
	public virtual void Start () 
		{
		//Ловлю параметры текстуры
		posX=GetComponent<GUITexture>().pixelInset.x;//Позиция x
		posY=GetComponent<GUITexture>().pixelInset.y;//Позиция y
		shirina=GetComponent<GUITexture>().pixelInset.width;//ширина
		vysota=GetComponent<GUITexture>().pixelInset.height;//высота
		//Параметры GUI на рабочем столе
		scrinWidth=Screen.width;							  						   
		scrinHeight=Screen.height;							   
		//Параметр поправки при для разных разрешений						 
		balansWidth=480/scrinWidth;						  	
		balansHeight=270/scrinHeight;
		//Исправление позиции кнопки с учетом разрешения
		//X
		float x2=posX/balansWidth;
		Rect pin=GetComponent<GUITexture>().pixelInset; pin.x=x2; GetComponent<GUITexture>().pixelInset=pin;
		//Y
		float y2=posY/balansHeight;
		Rect pin2=GetComponent<GUITexture>().pixelInset; pin2.y=y2; GetComponent<GUITexture>().pixelInset=pin2;
		//Исправление ширины
		float w2=shirina/balansWidth;
		Rect pin3=GetComponent<GUITexture>().pixelInset; pin3.width=w2; GetComponent<GUITexture>().pixelInset=pin3;
		//Исправление высоты
		float h2=vysota/balansHeight;
		Rect pin4=GetComponent<GUITexture>().pixelInset; pin4.height=h2; GetComponent<GUITexture>().pixelInset=pin4;
		   
		//Входим в функцию корректировки размера квадратной кнопки
		GuiCorector();
		}
	
	/*Все функции применяемые в этом скрипте ниже*/
	
	
	
	
	//Активируется после последней функции Update
	public virtual void LateUpdate () 
		{
		// Runs the rescale only when the resolution differs from the one last applied, so the
		// inset is not scaled again every frame.
		if (scrinWidth!=Screen.width || scrinHeight!=Screen.height) 
			{
			GuiCorector();
			}
		}
	
	
	
	
	//Функция отвечающая за рассчет позиции и размера кнопки стрельбы взависимости от разрешения
	public virtual void GuiCorector() 
		{
		//Делаем пепепроверку параметров
		posX=GetComponent<GUITexture>().pixelInset.x;
		posY=GetComponent<GUITexture>().pixelInset.y;
		shirina=GetComponent<GUITexture>().pixelInset.width;
		vysota=GetComponent<GUITexture>().pixelInset.height;
		// Ratio of the resolution last applied to the current one, not to 480×270, since the inset
		// already holds values scaled in Start; 960 wide going to 1920 gives 0.5, doubling x and
		// width.
		balansWidth=scrinWidth/Screen.width;
		balansHeight=scrinHeight/Screen.height;
		//Исправление позиции кнопки с учетом разрешения
		//X
		float x2=posX/balansWidth;
		Rect pin=GetComponent<GUITexture>().pixelInset; pin.x=x2; GetComponent<GUITexture>().pixelInset=pin;
		//Y
		float y2=posY/balansHeight;
		Rect pin2=GetComponent<GUITexture>().pixelInset; pin2.y=y2; GetComponent<GUITexture>().pixelInset=pin2;
		//Исправление ширины
		float w2=shirina/balansWidth;
		Rect pin3=GetComponent<GUITexture>().pixelInset; pin3.width=w2; GetComponent<GUITexture>().pixelInset=pin3;
		//Исправление высоты
		float h2=vysota/balansHeight;
		Rect pin4=GetComponent<GUITexture>().pixelInset; pin4.height=h2; GetComponent<GUITexture>().pixelInset=pin4;
		//Сохраняем временные данные о масштабах и размерах рабочего стола
		scrinWidth=Screen.width;							//Получаем данные заново после
		scrinHeight=Screen.height;							//вычислений
		//Берем x+(шерина-высота)/2
		if (GetComponent<GUITexture>().gameObject.tag=="QwadGui") {
			
			///////////////////Вправо///////////////////
				float myNewX=GetComponent<GUITexture>().pixelInset.x+(GetComponent<GUITexture>().pixelInset.width-GetComponent<GUITexture>().pixelInset.height)/2;
				Rect pin5=GetComponent<GUITexture>().pixelInset; pin5.x=myNewX; GetComponent<GUITexture>().pixelInset=pin5;
			///////////////////Высчитываем///////////////////
				//Ширина
				float k=GetComponent<GUITexture>().pixelInset.height;
				Rect pin6=GetComponent<GUITexture>().pixelInset; pin6.width=k; GetComponent<GUITexture>().pixelInset=pin6;
				
		}
		} 
	
	/*Все функции применяемые в этом скрипте выше*/
	
	
	
	
	public virtual void Main () {
	
		}
	}
