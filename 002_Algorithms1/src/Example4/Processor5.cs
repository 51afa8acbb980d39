namespace Algorithms1.Example4 {

/// <summary>
/// Пять-антри вычислительный элемент
/// </summary>
public class Processor5 {

  /// <summary>
  /// Состояние 6
  /// </summary>
  public  Processor6 State6 {get;set;}

  public  Alu_5_6 Alu_5_6 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool valueChanged;

  /// <summary>
  /// The initial 20 does not raise valueChanged, so this element does not trigger on its own.
  /// Processor6 still sees a non-null Value when x is set.
  /// </summary>
  double? value = 20;
  /// <summary>
  /// Значение 
  /// </summary>
  public double? Value {
    get { return value; }
    set {
      this.value = value;
      valueChanged = true;
    }
  }


  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor5() {
    // Запускаем последовательность вычислений
    process = new System.Threading.Thread(Process);
    process.Start();
  }

  /// <summary>
  /// Процесс
  /// </summary>
  public void Process() {

    while (true) {
      System.Threading.Thread.Sleep(10000 - ClockCycle);
      if (valueChanged) {
        valueChanged = false;
		// The division fires only once x is set. While x is null, any change to Value waits until
		// Processor6 supplies x.
		if(State6.x!=null) {
          this.Alu_5_6.Changed = true;
        }
      }
    }
  }
}
}
