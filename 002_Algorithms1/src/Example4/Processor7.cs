namespace Algorithms1.Example4 {

/// <summary>
/// Семи-антри вычислительный элемент
/// </summary>
public class Processor7 {

  /// <summary>
  /// Состояние 2
  /// </summary>
  public  Processor2 State2 {get;set;}

  public  Alu_2_7 Alu_2_7 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool valueChanged;

  double? value;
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
  public Processor7() {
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
		// Alu_2_7 fires only when State2 holds a value. Processor2 is not shown to signal back, so
		// the trigger comes from this side.
		if(State2.Value!=null) {
          this.Alu_2_7.Changed = true;
        }
      }
    }
  }
}
}
